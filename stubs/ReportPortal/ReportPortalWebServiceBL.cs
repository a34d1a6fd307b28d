// Plain stand-in for the report portal, the maker's separate server from which reports are
// downloaded and to which they are uploaded. That server is not part of this program: each
// operation answers with an error result; nothing is sent and no data is made up.
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.DAO;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Portal;

public class ReportPortalWebServiceBL : BaseBL
{
    private const string NotAvailable = "The report portal is not part of this program.";

    public ReportPortalWebServiceBL(DAOSession session) : base(session)
    {
    }

    public Task<Result> DeactivatePortalReport(ReportVersionDataEntity reportVersionDataEntity, string groupGuid)
    {
        return Task.FromResult(Result.AsError(NotAvailable));
    }

    public Task<Result> UploadReportToPortal(int reportID, int groupID)
    {
        return Task.FromResult(Result.AsError(NotAvailable));
    }

    public Task<Result<IList<ReportVersionDataEntity>>> GetPortalReportPreviews()
    {
        return Task.FromResult(Result<IList<ReportVersionDataEntity>>.AsError(NotAvailable));
    }
}
