using System.Linq;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;

namespace Bradefen.BusinessLogic.Webservices.ReportEngine
{
    public class ReportGroupWebBL : BaseBL
    {
        public ReportGroupWebBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        public ReportDataDTO ConvertReportDataToDTO(ReportData report)
        {
            return new ReportDataDTO
            {
                I3D = report.I3D,
                Name = report.Name,
                Description = report.Description,
                State = report.State,
                ParentI3D = report.ParentI3D,
                ReportArray = report.ReportArray,
                ReportGroupToReportDataI3D = report.ReportGroupToReportDataI3D,
                PortalReportI3D = report.PortalReportI3D,
                PortalReportVersion = report.PortalReportVersion,
                DuplicateI3D = report.Duplicate?.I3D ?? 0,
                Queries = report.Queries.Select(q => new ReportDataQueryDTO { I3D = q.I3D, Name = q.Name, Statement = q.Statement, SuperQueryI3D = q.SuperQueryI3D }).ToList()
            };
        }
    }
}
