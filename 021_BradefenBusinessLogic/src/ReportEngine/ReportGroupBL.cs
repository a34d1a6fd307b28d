using System;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.ReportEngine;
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
}
