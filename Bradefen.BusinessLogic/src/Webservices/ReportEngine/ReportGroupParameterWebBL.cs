/*
 * Turns the report parameter DTOs a client sends into ReportGroupParameter entities, copying I3D,
 * Name, ShortName and Value one to one. The work is synchronous and is handed back as an already
 * completed task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Data.Webservices.ReportEngine;

namespace Bradefen.BusinessLogic.Webservices.ReportEngine
{
    public class ReportGroupParameterWebBL : BaseBL
    {
        public ReportGroupParameterWebBL(Bradefen.DAO.DAOSession session) : base(session)
        {
        }

        /// <summary>
        /// The report parameters the client sent (none when null).
        /// </summary>
        public Task<IEnumerable<ReportGroupParameter>> ConvertParameterDTOs(IList<ReportGroupParameterDTO> parametersDTO)
        {
            // A null list counts as empty, so the result is then an empty list, never null. ToList
            // runs the projection once, so enumerating the returned sequence again does not build
            // new entities.
            IEnumerable<ReportGroupParameter> parameters = (parametersDTO ?? new List<ReportGroupParameterDTO>())
                .Select(p => new ReportGroupParameter { I3D = p.I3D, Name = p.Name, ShortName = p.ShortName, Value = p.Value })
                .ToList();
            return Task.FromResult(parameters);
        }
    }
}
