using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Interfaces.BL;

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
}
