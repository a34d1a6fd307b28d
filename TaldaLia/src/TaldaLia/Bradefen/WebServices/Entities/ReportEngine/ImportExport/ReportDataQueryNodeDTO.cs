/*
 * Flattens a ReportDataQueryDTO into an export node holding I3D, name, statement and super query
 * I3D. When XmlSerializer writes it, XmlType sets its XML type name to ReportDataQueryNode.
 */
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    [XmlType("ReportDataQueryNode")]
    public class ReportDataQueryNodeDTO
    {
        public ReportDataQueryNodeDTO()
        {
        }

        public ReportDataQueryNodeDTO(ReportDataQueryDTO query)
        {
            this.I3D = query.I3D;
            this.Name = query.Name;
            this.Statement = query.Statement;

            // Keeps the super query only as its I3D, so the node holds no object reference to it.
            // A query without a super query yields null.
            if (query.SuperQuery != null)
                this.SuperQueryI3D = query.SuperQuery.I3D;
            else
                this.SuperQueryI3D = null;
        }

        [DataMember]
        public int I3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Statement { get; set; }

        [DataMember]
        public int? SuperQueryI3D { get; set; }
    }
}
