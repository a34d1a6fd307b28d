/*
 * Report record for import and export: name, description, report content as Base64, and its
 * queries. It is filled from a ReportData or a ReportDataDTO.
 */
using Bradefen.Interfaces.BradefenReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.ReportEngine.ImportExport
{
    public class ReportNode
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string ReportBase64 { get; set; }
        public List<ReportDataQueryNode> Queries { get; set; }

        public ReportNode()
        {
            // Queries starts empty and neither copying constructor fills it, so queries must be
            // added separately.
            Queries = new List<ReportDataQueryNode>();
        }

        public ReportNode(ReportData data)
            : this()
        {
            Name = data.Name;
            Description = data.Description;
            ReportBase64 = data.ReportBase64;
        }

        public ReportNode(Bradefen.Data.Webservices.ReportEngine.ReportDataDTO data)
            : this()
        {
            Name = data.Name;
            Description = data.Description;
            ReportBase64 = data.ReportBase64;
        }
    }
}
