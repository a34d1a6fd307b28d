/*
 * Represents one report in the export tree with its name, description, report content as a Base64
 * string and a list of query nodes that starts empty. XmlType names it ReportNode for
 * XmlSerializer.
 */
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using Bradefen.Data.Webservices.ReportEngine;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    [XmlType("ReportNode")]
    public class ReportNodeDTO
    {
        public ReportNodeDTO()
        {
            this.Queries = new List<ReportDataQueryNodeDTO>();
        }

        /// <summary>
        /// Copies the Base64 string rather than bytes, so the node carries the report as text.
        /// Queries stays empty after this constructor.
        /// </summary>
        public ReportNodeDTO(ReportDataDTO data)
            : this()
        {
            this.Name = data.Name;
            this.Description = data.Description;
            this.ReportBase64 = data.ReportBase64;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ReportBase64 { get; set; }

        [DataMember]
        public List<ReportDataQueryNodeDTO> Queries { get; set; }
    }
}
