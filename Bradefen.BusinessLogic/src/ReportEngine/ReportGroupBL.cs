using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.ReportEngine;

/// <summary>
/// The report groups: the tree that holds the reports and names their default report per kind.
/// </summary>
public class ReportGroupBL : BaseBL
{
    public ReportGroupBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// The report that the group with <paramref name="reportGroupGuid"/> names as its default for
    /// <paramref name="defaultType"/> (mail, print or fax).
    /// </summary>
    public async Task<Result<int>> GetDefaultReportI3D(string reportGroupGuid, ReportDefaultType defaultType)
    {
        if (!Guid.TryParse(reportGroupGuid, out var guid))
            return Result<int>.AsError($"Die Reportgruppe {reportGroupGuid} ist keine gültige GUID.");

        var group = await Session.GetGenericDAO<ReportGroup>().GetEntity(g => g.Guid == guid);
        if (group == null)
            return Result<int>.AsError($"Die Reportgruppe {reportGroupGuid} wurde nicht gefunden.");

        var reportDefault = await Session.GetGenericDAO<ReportDataDefault>().GetEntity(d => d.ReportGroupI3D == group.I3D && d.Type == defaultType);
        if (reportDefault?.ReportDataI3D == null)
            return Result<int>.AsError($"Die Reportgruppe {group.Name} hat keinen Standardreport für {defaultType}.");

        return Result<int>.AsSuccess(reportDefault.ReportDataI3D.Value);
    }

    public async Task<Result<ReportGroup>> GetGroup(Guid groupGuid)
    {
        var group = await Session.GetGenericDAO<ReportGroup>().GetEntity(g => g.Guid == groupGuid);
        if (group == null)
            return Result<ReportGroup>.AsError($"Die Reportgruppe {groupGuid} wurde nicht gefunden.");

        return Result<ReportGroup>.AsSuccess(group);
    }

    /// <summary>
    /// The parameters every report of the user gets: his mandator as @MandID.
    /// </summary>
    public Task<Result<List<ReportGroupParameter>>> GetUserParameters(AppUser user)
    {
        var parameters = new List<ReportGroupParameter>();
        if (user?.Mandator != null)
            parameters.Add(new ReportGroupParameter { Name = "Mandant", ShortName = "@MandID", Value = user.Mandator.I3D.ToString() });

        return Task.FromResult(Result<List<ReportGroupParameter>>.AsSuccess(parameters));
    }

    /// <summary>
    /// Each link of a report to one of its groups.
    /// </summary>
    public async Task<IList<ReportToGroupSmallDTO>> GetReportsToGroup()
    {
        var reports = await Session.GetGenericDAO<ReportData>().GetList();
        return reports.SelectMany(r => r.ParentGroups.Select(g => new ReportToGroupSmallDTO
        {
            I3D = r.ReportGroupToReportDataI3D,
            ReportDataI3D = r.I3D,
            ReportGroupI3D = g.I3D,
            ReportName = r.Name,
            State = r.State
        })).ToList();
    }

    public Task<IList<ReportDataDefault>> GetReportDataDefault(int groupID)
    {
        return Session.GetGenericDAO<ReportDataDefault>().GetList(d => d.ReportGroupI3D == groupID);
    }

    /// <summary>
    /// The group's parameters and the user's (see <see cref="GetUserParameters"/>) as the table
    /// tblParams with the columns Name, ShortName and Value.
    /// </summary>
    public async Task<Result<DataTable>> GetParameterTable(ReportGroup group, AppUser user)
    {
        var table = new DataTable("tblParams");
        table.Columns.Add("Name", typeof(string));
        table.Columns.Add("ShortName", typeof(string));
        table.Columns.Add("Value", typeof(string));

        var parameters = (await Session.GetGenericDAO<ReportGroupParameter>().GetList(p => p.ReportGroupI3D == group.I3D)).ToList();
        parameters.AddRange((await GetUserParameters(user)).Data);
        foreach (var parameter in parameters)
            table.Rows.Add(parameter.Name, parameter.ShortName, parameter.Value);

        return Result<DataTable>.AsSuccess(table);
    }

    /// <summary>
    /// Sets whether and where (folder, file name) the group's reports are also saved as PDF.
    /// </summary>
    public async Task<Result> SaveGroupExportDaten(int groupID, bool active, string path, string fileName)
    {
        var dao = Session.GetGenericDAO<ReportGroup>();
        var group = await dao.GetById(groupID);
        if (group == null)
            return Result.AsError($"Die Reportgruppe {groupID} wurde nicht gefunden.");

        group.PDFExportActive = active;
        group.PDFExportPath = path;
        group.CustomExportFilename = fileName;
        await dao.Update(group);
        return Result.AsSuccess();
    }

    /// <summary>
    /// Saves the group parameters <paramref name="parametersGroup"/>; a row of
    /// <paramref name="parameters"/> (tblParams) with the same ShortName gives the value.
    /// </summary>
    public async Task SaveParameters(DataTable parameters, List<ReportGroupParameterDTO> parametersGroup)
    {
        var dao = Session.GetGenericDAO<ReportGroupParameter>();
        foreach (var dto in parametersGroup)
        {
            var parameter = await dao.GetById(dto.I3D) ?? new ReportGroupParameter();
            var row = parameters.Columns.Contains("ShortName")
                ? parameters.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["ShortName"], dto.ShortName))
                : null;
            parameter.Name = dto.Name;
            parameter.ShortName = dto.ShortName;
            parameter.Value = row != null && parameters.Columns.Contains("Value") ? row["Value"]?.ToString() : dto.Value;
            await dao.SaveOrUpdate(parameter);
        }
    }
}
