using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Base.ReportEngine;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ReportEngine;
using NHibernate;

namespace Bradefen.BusinessLogic.ReportEngine;

/// <summary>
/// The reports of the report engine and their print settings.
/// </summary>
public class ReportDataBL : BaseBL
{
    public ReportDataBL(DAOSession session) : base(session)
    {
    }

    public Task<ReportData> GetReportData(int reportDataI3D)
    {
        return Session.GetGenericDAO<ReportData>().GetById(reportDataI3D);
    }

    /// <summary>
    /// The print settings of <paramref name="reportData"/> that <paramref name="user"/> uses in the
    /// report group <paramref name="reportGroupGuid"/>.
    /// </summary>
    public async Task<Result<ReportDataSettings>> GetSettings(ReportData reportData, AppUser user, string reportGroupGuid, ReportDefaultType defaultType)
    {
        if (reportData == null)
            return Result<ReportDataSettings>.AsError("Der Report wurde nicht gefunden.");

        return await new ReportDataSettingsBL(Session).LoadCurrentPrintSettings(reportGroupGuid, defaultType, user.I3D, reportData.I3D);
    }

    /// <summary>
    /// Deletes the print settings <paramref name="settingsIDs"/>; a report or report-to-group id
    /// other than 0 keeps the deletion to that report or link.
    /// </summary>
    public async Task<Result> DeletePrintSetting(int reportID, int reportToGroupID, List<int> settingsIDs)
    {
        var dao = Session.GetGenericDAO<ReportDataSettings>();
        var settings = (await dao.GetList(s => settingsIDs.Contains(s.I3D)))
            .Where(s => (reportID == 0 || s.ReportData?.I3D == reportID) && (reportToGroupID == 0 || s.ReportToGroupI3D == reportToGroupID))
            .ToList();

        await dao.Delete(settings);
        return Result.AsSuccess();
    }

    public Task<IList<ReportData>> GetReports(Expression<Func<ReportData, bool>> filter)
    {
        return Session.GetGenericDAO<ReportData>().GetList(filter);
    }

    /// <summary>
    /// A new report named <paramref name="name"/> with the definition of an empty report; saved when <paramref name="save"/>.
    /// </summary>
    public async Task<Result<ReportData>> CreateReport(string name, bool save)
    {
        var report = new ReportData { Name = name, ReportArray = Encoding.UTF8.GetBytes(new FastReport.Report().SaveToString()) };
        if (save)
            report = await Session.GetGenericDAO<ReportData>().Save(report);

        return Result<ReportData>.AsSuccess(report);
    }

    /// <summary>
    /// The report as PDF. The report definition is read with the report engine, which gets the
    /// <paramref name="parameters"/> by name and writes the PDF (PDF/A with <paramref name="requiresPdfA3"/>);
    /// <paramref name="showDialog"/> is the PDF strategy's dialog flag (see IPdfStrategy), and the code does not
    /// say what <paramref name="thirdFlag"/> controls: neither is used on the server.
    /// </summary>
    public Task<Result<MemoryStream>> ConvertReportToPdfStream(ReportData report, ReportGroup group, AppUser user, List<ReportGroupParameter> parameters, bool showDialog, bool requiresPdfA3, bool thirdFlag)
    {
        var stream = new MemoryStream();
        try
        {
            var frReport = FastReport.Report.FromString(Encoding.UTF8.GetString(report.ReportArray ?? Array.Empty<byte>()));
            foreach (var parameter in parameters)
                frReport.SetParameterValue(parameter.Name, parameter.Value);
            frReport.ExportPdf(stream, requiresPdfA3);
            stream.Position = 0;
            return Task.FromResult(Result<MemoryStream>.AsSuccess(stream));
        }
        catch (Exception ex)
        {
            stream.Dispose();
            return Task.FromResult(Result<MemoryStream>.AsError($"Fehler beim Erstellen der PDF {report.Name}: {ex.Message}"));
        }
    }

    /// <summary>
    /// What the client needs to print the report itself: the report, the user's print settings for
    /// it in the group and the parameters.
    /// </summary>
    public async Task<Result<ReportPrintDataDTO>> GetReportForPrinting(ReportData report, ReportGroup group, List<ReportGroupParameter> parameters, AppUser user)
    {
        var settingsBL = new ReportDataSettingsBL(Session);
        var settings = await settingsBL.LoadCurrentPrintSettings(group.Guid.ToString(), ReportDefaultType.Print, user.I3D, report.I3D);

        return Result<ReportPrintDataDTO>.AsSuccess(new ReportPrintDataDTO
        {
            Report = report.ReportArray,
            DataSettings = settings.Data == null ? null : settingsBL.ConvertReportSettingsToDTO(settings.Data),
            ReportParams = parameters.Select(p => new ReportGroupParameterDTO { I3D = p.I3D, Name = p.Name, ShortName = p.ShortName, Value = p.Value }).ToList()
        });
    }

    /// <summary>
    /// The report that follows the report <paramref name="reportDataI3D"/> (its Duplicate); null
    /// when it has none.
    /// </summary>
    public async Task<ReportDataDTO> GetFollowUpReportByI3D(int reportDataI3D)
    {
        var report = await GetReportData(reportDataI3D);
        return report?.Duplicate == null ? null : ObjectMapper.Map<ReportData, ReportDataDTO>(report.Duplicate);
    }

    public async Task<Result> RenameReport(int reportID, string newName)
    {
        var report = await GetReportData(reportID);
        if (report == null)
            return Result.AsError($"Der Report {reportID} wurde nicht gefunden.");

        report.Name = newName;
        await Session.GetGenericDAO<ReportData>().Update(report);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Takes the report out of the groups <paramref name="groupIDs"/>; when it was its last group
    /// (<paramref name="lastReport"/>), the report itself becomes inactive.
    /// </summary>
    public async Task<Result> SetReportDeactivated(int reportID, List<int> groupIDs, bool lastReport)
    {
        var report = await GetReportData(reportID);
        if (report == null)
            return Result.AsError($"Der Report {reportID} wurde nicht gefunden.");

        foreach (var group in report.ParentGroups.Where(g => groupIDs.Contains(g.I3D)).ToList())
            report.ParentGroups.Remove(group);
        if (lastReport)
            report.State = (int)NodeBaseEntity.NodeStates.Inactive;

        await Session.GetGenericDAO<ReportData>().Update(report);
        return Result.AsSuccess();
    }

    public async Task<Result> SetReportAsActivated(int reportID, int groupID)
    {
        var report = await GetReportData(reportID);
        var group = await Session.GetGenericDAO<ReportGroup>().GetById(groupID);
        if (report == null || group == null)
            return Result.AsError($"Der Report {reportID} oder die Reportgruppe {groupID} wurde nicht gefunden.");

        report.State = (int)NodeBaseEntity.NodeStates.Active;
        if (report.ParentGroups.All(g => g.I3D != groupID))
            report.ParentGroups.Add(group);

        await Session.GetGenericDAO<ReportData>().Update(report);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Saves the report; with <paramref name="saveQueries"/> its queries too, with
    /// <paramref name="addToGroup"/> it is put in group <paramref name="groupI3D"/>. The result
    /// carries the report with the id of its link to the group.
    /// </summary>
    public async Task<Result<ReportData>> SaveReportData(ReportData report, int groupI3D, bool saveQueries, bool addToGroup)
    {
        var queries = report.Queries.ToList();
        report.Queries.Clear();
        if (saveQueries)
        {
            foreach (var query in queries)
            {
                query.ReportData = report;
                report.Queries.Add(query);
            }
        }

        if (addToGroup)
        {
            var group = await Session.GetGenericDAO<ReportGroup>().GetById(groupI3D);
            if (group == null)
                return Result<ReportData>.AsError($"Die Reportgruppe {groupI3D} wurde nicht gefunden.");
            if (report.ParentGroups.All(g => g.I3D != groupI3D))
                report.ParentGroups.Add(group);
        }

        report = await Session.GetGenericDAO<ReportData>().SaveOrUpdate(report);
        report.ReportGroupToReportDataI3D = await new ReportDataSettingsBL(Session).GetReportToGroupID(groupI3D, report.I3D);
        return Result<ReportData>.AsSuccess(report);
    }

    /// <summary>
    /// A copy of the report (with its queries) named <paramref name="reportName"/> in group
    /// <paramref name="groupID"/>, with the print settings of the report link
    /// <paramref name="sourceReportToGroupID"/>.
    /// </summary>
    public async Task<Result<ReportData>> CreateCopyComplete(int reportID, string reportName, int groupID, int sourceReportToGroupID)
    {
        var source = await GetReportData(reportID);
        if (source == null)
            return Result<ReportData>.AsError($"Der Report {reportID} wurde nicht gefunden.");

        var copy = new ReportData(source) { Name = reportName, Duplicate = source.Duplicate };
        foreach (var query in source.Queries)
            copy.Queries.Add(new ReportDataQuery((ReportDataQueryBase)query) { ReportData = copy });

        var result = await SaveReportData(copy, groupID, true, true);
        if (result.Status == ResultStatus.Error)
            return result;

        await new ReportDataSettingsBL(Session).CopyReportToGroupSettings(sourceReportToGroupID, result.Data, result.Data.ReportGroupToReportDataI3D, null);
        return result;
    }

    /// <summary>
    /// Puts the report into group <paramref name="groupID"/> as well (a link, not a copy), with the
    /// print settings of the report link <paramref name="sourceReportToGroupID"/>.
    /// </summary>
    public async Task<Result<ReportDataDTO>> CreateLinkReport(int reportID, int groupID, int sourceReportToGroupID)
    {
        var report = await GetReportData(reportID);
        if (report == null)
            return Result<ReportDataDTO>.AsError($"Der Report {reportID} wurde nicht gefunden.");

        var result = await SaveReportData(report, groupID, true, true);
        if (result.Status == ResultStatus.Error)
            return Result<ReportDataDTO>.AsError(result.Message);

        await new ReportDataSettingsBL(Session).CopyReportToGroupSettings(sourceReportToGroupID, report, report.ReportGroupToReportDataI3D, null);
        return Result<ReportDataDTO>.AsSuccess(ObjectMapper.Map<ReportData, ReportDataDTO>(report));
    }

    public async Task<Result> RemoveReportFromGroup(int reportID, int groupID)
    {
        var report = await GetReportData(reportID);
        if (report == null)
            return Result.AsError($"Der Report {reportID} wurde nicht gefunden.");

        foreach (var group in report.ParentGroups.Where(g => g.I3D == groupID).ToList())
            report.ParentGroups.Remove(group);

        await Session.GetGenericDAO<ReportData>().Update(report);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Deletes the report with its print settings; the groups that name it as default lose that default.
    /// </summary>
    public async Task<Result> DeleteReport(int reportID)
    {
        var report = await GetReportData(reportID);
        if (report == null)
            return Result.AsError($"Der Report {reportID} wurde nicht gefunden.");

        var settingsDAO = Session.GetGenericDAO<ReportDataSettings>();
        await settingsDAO.Delete(await settingsDAO.GetList(s => s.ReportData.I3D == reportID));
        var defaultDAO = Session.GetGenericDAO<ReportDataDefault>();
        await defaultDAO.Delete(await defaultDAO.GetList(d => d.ReportDataI3D == reportID));
        await Session.GetGenericDAO<ReportData>().Delete(report);
        return Result.AsSuccess();
    }

    public async Task<Result> MoveReportDataToGroup(int reportDataID, int sourceGroupID, int targetGroupID)
    {
        var report = await GetReportData(reportDataID);
        var target = await Session.GetGenericDAO<ReportGroup>().GetById(targetGroupID);
        if (report == null || target == null)
            return Result.AsError($"Der Report {reportDataID} oder die Reportgruppe {targetGroupID} wurde nicht gefunden.");

        foreach (var group in report.ParentGroups.Where(g => g.I3D == sourceGroupID).ToList())
            report.ParentGroups.Remove(group);
        if (report.ParentGroups.All(g => g.I3D != targetGroupID))
            report.ParentGroups.Add(target);

        await Session.GetGenericDAO<ReportData>().Update(report);
        return Result.AsSuccess();
    }

    /// <summary>
    /// The report parameters employee <paramref name="employeeID"/> set for the report link.
    /// </summary>
    public async Task<Result<List<ReportDataParameter>>> GetReportDataParameters(int reportGroupToReportDataID, int employeeID)
    {
        var parameters = await Session.GetGenericDAO<ReportDataParameter>().GetList(p => p.ReportGroupToReportDataI3D == reportGroupToReportDataID && p.EmployeeI3D == employeeID);
        return Result<List<ReportDataParameter>>.AsSuccess(parameters.ToList());
    }

    public async Task<Result> SaveFastreportParameters(List<ReportDataParameter> frParameters)
    {
        var dao = Session.GetGenericDAO<ReportDataParameter>();
        foreach (var parameter in frParameters)
            await dao.SaveOrUpdate(parameter);

        return Result.AsSuccess();
    }

    /// <summary>
    /// Stores the report definition <paramref name="report"/> (and the name) in the saved report
    /// <paramref name="reportData"/>.I3D.
    /// </summary>
    public async Task<Result> UpdateFastreport(ReportData reportData, FastReport.Report report)
    {
        var saved = await GetReportData(reportData.I3D);
        if (saved == null)
            return Result.AsError($"Der Report {reportData.I3D} wurde nicht gefunden.");

        saved.Name = reportData.Name;
        saved.ReportArray = Encoding.UTF8.GetBytes(report.SaveToString());
        await Session.GetGenericDAO<ReportData>().Update(saved);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Runs a report query; each row of <paramref name="parameters"/> (tblParams: ShortName, Value)
    /// is passed as a parameter of the statement.
    /// </summary>
    public async Task<Result<DataTable>> ExecuteQuery(string statement, DataTable parameters)
    {
        try
        {
            var table = new DataTable("tblResult");
            await Session.Advanced.RawSqlAccess.GetRawSqlResultReader(statement, reader =>
            {
                table.Load(reader);
                return Task.CompletedTask;
            }, command =>
            {
                if (parameters == null)
                {
                    return;
                }

                foreach (DataRow row in parameters.Rows)
                {
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = row["ShortName"].ToString();
                    parameter.Value = row["Value"] ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
            });
            return Result<DataTable>.AsSuccess(table);
        }
        catch (Exception ex)
        {
            return Result<DataTable>.AsError(ex.Message);
        }
    }
}
