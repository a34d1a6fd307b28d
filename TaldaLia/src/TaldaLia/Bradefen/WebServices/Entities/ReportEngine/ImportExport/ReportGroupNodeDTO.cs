/*
 * Builds an export tree of report groups, where each node holds its Guid, child group nodes and
 * report nodes. Because Groups has this same type, nesting can go to any depth, and XmlType names
 * the node ReportGroupNode for XmlSerializer.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using Bradefen.Data.Webservices.ReportEngine;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    [XmlType("ReportGroupNode")]
    public class ReportGroupNodeDTO
    {
        public ReportGroupNodeDTO()
        {
            this.Reports = new List<ReportNodeDTO>();
            this.Groups = new List<ReportGroupNodeDTO>();
        }

        /// <summary>
        /// Chains to the empty constructor so both lists exist before use. Only the Guid is taken
        /// from the group, and the child lists start empty.
        /// </summary>
        public ReportGroupNodeDTO(ReportGroupDTO group)
            : this()
        {
            this.Guid = group.Guid;
        }

        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public List<ReportGroupNodeDTO> Groups { get; set; }

        [DataMember]
        public List<ReportNodeDTO> Reports { get; set; }
    }
}
