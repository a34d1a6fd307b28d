using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;

namespace Bradefen.BusinessLogic.ReportEngine;

/// <summary>
/// The users' print settings of the reports (printer, copies, duplex, paper trays per page range).
/// </summary>
public class ReportDataSettingsBL : BaseBL
{
    public ReportDataSettingsBL(DAOSession session) : base(session)
    {
    }

    public ReportDataSettingsDTO ConvertReportSettingsToDTO(ReportDataSettings settings)
    {
        return new ReportDataSettingsDTO
        {
            I3D = settings.I3D,
            ReportDataI3D = settings.ReportData?.I3D ?? 0,
            Color = settings.Color,
            PrintCollated = settings.PrintCollated,
            Copies = settings.Copies,
            Duplex = settings.Duplex,
            PrinterName = settings.PrinterName,
            MachineName = settings.MachineName,
            IsFax = settings.IsFax,
            ShowPrintDialog = settings.ShowPrintDialog,
            UsePrinterSettings = settings.UsePrinterSettings,
            UserI3D = settings.UserI3D,
            DuplicateI3D = settings.DuplicateI3D,
            Description = settings.Description,
            ReportToGroupI3D = settings.ReportToGroupI3D,
            PageSizeKind = settings.PageSizeKind,
            Scale = settings.Scale,
            PageSettings = settings.BinSettings.Select(b => new ReportDataPageSettingsDTO
            {
                I3D = b.I3D,
                Range = b.Range,
                SizeRawKind = b.SizeRawKind,
                BinRawKind = b.BinRawKind,
                Landscape = b.Landscape,
                Type = b.Type,
                ReportDataSettingsI3D = settings.I3D
            }).ToList()
        };
    }

    /// <summary>
    /// The print settings of user <paramref name="userID"/> for the report
    /// <paramref name="reportDataI3D"/>; with report 0, for the group's default report of
    /// <paramref name="defaultType"/>. No settings yet is a warning without data.
    /// </summary>
    public async Task<Result<ReportDataSettings>> LoadCurrentPrintSettings(string reportGroupGuid, ReportDefaultType defaultType, int userID, int reportDataI3D)
    {
        if (reportDataI3D == 0)
        {
            var defaultResult = await new ReportGroupBL(Session).GetDefaultReportI3D(reportGroupGuid, defaultType);
            if (defaultResult.Status == ResultStatus.Error)
                return Result<ReportDataSettings>.FromResult(defaultResult);
            reportDataI3D = defaultResult.Data;
        }

        var settings = await Session.GetGenericDAO<ReportDataSettings>().GetEntity(s => s.ReportData.I3D == reportDataI3D && s.UserI3D == userID);
        if (settings == null)
            return Result<ReportDataSettings>.AsWarning(null, $"Für den Report {reportDataI3D} sind keine Druckeinstellungen gespeichert.");

        return Result<ReportDataSettings>.AsSuccess(settings);
    }

    /// <summary>
    /// Every saved print setting with the names of its report, report groups and user.
    /// </summary>
    public async Task<Result<IList<ReportSettingsListDTO>>> LoadPrintSettingsList()
    {
        var settings = await Session.GetGenericDAO<ReportDataSettings>().GetList();
        var userIDs = settings.Select(s => s.UserI3D).Distinct().ToList();
        var users = (await Session.GetGenericDAO<AppUser>().GetList(u => userIDs.Contains(u.I3D))).ToDictionary(u => u.I3D, u => u.Name);

        IList<ReportSettingsListDTO> list = settings.Select(s => new ReportSettingsListDTO
        {
            I3D = s.I3D,
            ReportName = s.ReportData?.Name,
            GroupName = s.ReportData == null ? null : string.Join(", ", s.ReportData.ParentGroups.Select(g => g.Name)),
            PrinterName = s.PrinterName,
            SettingsUser = users.TryGetValue(s.UserI3D, out var name) ? name : null
        }).ToList();

        return Result<IList<ReportSettingsListDTO>>.AsSuccess(list);
    }

    /// <summary>
    /// Gives user <paramref name="targetEmployeeID"/> a copy of each of the print settings
    /// <paramref name="settingsIDs"/>, in place of the settings that user had for the same
    /// report link.
    /// </summary>
    public async Task<Result> CopyPrinterSettings(List<int> settingsIDs, int targetEmployeeID)
    {
        var dao = Session.GetGenericDAO<ReportDataSettings>();
        foreach (var source in await dao.GetList(s => settingsIDs.Contains(s.I3D)))
        {
            var reportI3D = source.ReportData?.I3D;
            var replaced = await dao.GetList(s => s.UserI3D == targetEmployeeID && s.ReportToGroupI3D == source.ReportToGroupI3D && s.ReportData.I3D == reportI3D);
            await dao.Delete(replaced.Where(s => s.I3D != source.I3D));

            var copy = new ReportDataSettings(source)
            {
                UserI3D = targetEmployeeID,
                PageSizeKind = source.PageSizeKind,
                Scale = source.Scale
            };
            await dao.Save(copy);
        }

        return Result.AsSuccess();
    }

    /// <summary>
    /// The link id of report <paramref name="reportDataID"/> in group <paramref name="groupID"/>
    /// (0 when the report is not in the group).
    /// </summary>
    public async Task<int> GetReportToGroupID(int groupID, int reportDataID)
    {
        var report = await Session.GetGenericDAO<ReportData>().GetEntity(r => r.I3D == reportDataID && r.ParentGroups.Any(g => g.I3D == groupID));
        return report?.ReportGroupToReportDataI3D ?? 0;
    }

    /// <summary>
    /// Gives user <paramref name="userID"/> a copy of his print settings of the report link
    /// <paramref name="sourceReportToGroupID"/> for report <paramref name="targetReportDataID"/> in
    /// group <paramref name="targetGroupID"/>.
    /// </summary>
    public async Task SaveTargetPrintSettings(int sourceReportToGroupID, int targetGroupID, int targetReportDataID, int userID)
    {
        var targetReport = await Session.GetGenericDAO<ReportData>().GetById(targetReportDataID);
        var targetReportToGroupID = await GetReportToGroupID(targetGroupID, targetReportDataID);
        await CopyReportToGroupSettings(sourceReportToGroupID, targetReport, targetReportToGroupID, userID);
    }

    /// <summary>
    /// Copies the print settings of the report link <paramref name="sourceReportToGroupID"/> (of
    /// <paramref name="userID"/> only, or of every user when null) to the link
    /// <paramref name="targetReportToGroupID"/> of <paramref name="targetReport"/>.
    /// </summary>
    public async Task CopyReportToGroupSettings(int sourceReportToGroupID, ReportData targetReport, int targetReportToGroupID, int? userID)
    {
        var dao = Session.GetGenericDAO<ReportDataSettings>();
        var sources = await dao.GetList(s => s.ReportToGroupI3D == sourceReportToGroupID && (userID == null || s.UserI3D == userID));
        foreach (var source in sources)
        {
            var copy = new ReportDataSettings(source)
            {
                ReportData = targetReport,
                ReportToGroupI3D = targetReportToGroupID,
                PageSizeKind = source.PageSizeKind,
                Scale = source.Scale
            };
            await dao.Save(copy);
        }
    }

    public async Task<Result<IList<ReportDataSettings>>> GetCompleteReportToGroupSettings(int reportToGroupID)
    {
        var settings = await Session.GetGenericDAO<ReportDataSettings>().GetList(s => s.ReportToGroupI3D == reportToGroupID);
        return Result<IList<ReportDataSettings>>.AsSuccess(settings);
    }

    /// <summary>
    /// The settings <paramref name="settingsDTO"/> describes: the saved ones it names (by I3D), with
    /// its values and page settings, or new ones.
    /// </summary>
    public async Task<ReportDataSettings> ConvertReportSettingsDTOtoSettings(ReportDataSettingsDTO settingsDTO)
    {
        var settings = settingsDTO.I3D > 0 ? await Session.GetGenericDAO<ReportDataSettings>().GetById(settingsDTO.I3D) : null;
        settings ??= new ReportDataSettings();

        settings.ReportData = await Session.GetGenericDAO<ReportData>().GetById(settingsDTO.ReportDataI3D);
        settings.Color = settingsDTO.Color;
        settings.PrintCollated = settingsDTO.PrintCollated;
        settings.Copies = settingsDTO.Copies;
        settings.Duplex = settingsDTO.Duplex;
        settings.PrinterName = settingsDTO.PrinterName;
        settings.MachineName = settingsDTO.MachineName;
        settings.IsFax = settingsDTO.IsFax;
        settings.ShowPrintDialog = settingsDTO.ShowPrintDialog;
        settings.UsePrinterSettings = settingsDTO.UsePrinterSettings;
        settings.UserI3D = settingsDTO.UserI3D;
        settings.DuplicateI3D = settingsDTO.DuplicateI3D;
        settings.Description = settingsDTO.Description;
        settings.ReportToGroupI3D = settingsDTO.ReportToGroupI3D;
        settings.PageSizeKind = settingsDTO.PageSizeKind;
        settings.Scale = settingsDTO.Scale;

        settings.BinSettings.Clear();
        foreach (var page in settingsDTO.PageSettings ?? new List<ReportDataPageSettingsDTO>())
        {
            settings.BinSettings.Add(new ReportDataBinSettings
            {
                Range = page.Range,
                SizeRawKind = page.SizeRawKind,
                BinRawKind = page.BinRawKind,
                Landscape = page.Landscape,
                Type = page.Type
            });
        }

        return settings;
    }

    public Task<ReportDataSettings> SaveSettings(ReportDataSettings settings)
    {
        return Session.GetGenericDAO<ReportDataSettings>().SaveOrUpdate(settings);
    }
}
