using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Interfaces.BL;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;

namespace Bradefen.BusinessLogic.ReportEngine;

/// <summary>
/// The SQL queries of the reports.
/// </summary>
public class ReportDataQueryBL : BaseBL
{
    public ReportDataQueryBL(DAOSession session) : base(session)
    {
    }

    public async Task DeleteQuery(int queryID)
    {
        var dao = Session.GetGenericDAO<ReportDataQuery>();
        var query = await dao.GetById(queryID);
        if (query != null)
            await dao.Delete(query);
    }

    /// <summary>
    /// Saves the query (the saved one with its I3D, else a new one) in report
    /// <paramref name="reportID"/>; the result is its I3D.
    /// </summary>
    public async Task<Result<int>> SaveQuery(ReportDataQueryDTO queryDTO, int reportID)
    {
        var report = await Session.GetGenericDAO<ReportData>().GetById(reportID);
        if (report == null)
            return Result<int>.AsError($"Der Report {reportID} wurde nicht gefunden.");

        var dao = Session.GetGenericDAO<ReportDataQuery>();
        var query = (queryDTO.I3D > 0 ? await dao.GetById(queryDTO.I3D) : null) ?? new ReportDataQuery();
        query.Name = queryDTO.Name;
        query.Statement = queryDTO.Statement;
        query.SuperQueryI3D = queryDTO.SuperQueryI3D;
        query.ReportData = report;
        query = await dao.SaveOrUpdate(query);
        return Result<int>.AsSuccess(query.I3D);
    }
}
