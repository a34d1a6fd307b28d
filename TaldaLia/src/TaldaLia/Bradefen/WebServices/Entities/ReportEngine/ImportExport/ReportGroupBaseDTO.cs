/*
 * Adds a Guid to NodeBaseEntityDTO for a report group. The constructor taking a ReportGroupDTO
 * copies its Name and Guid, and ToString adds nothing to the base behaviour.
 */
using Bradefen.Data.Webservices.ReportEngine;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ReportEngine.ImportExport
{
    [DataContract]
    public class ReportGroupBaseDTO : NodeBaseEntityDTO
    {
        public ReportGroupBaseDTO()
            : base()
        {

        }

        public ReportGroupBaseDTO(ReportGroupDTO group)
        {
            this.Name = group.Name;
            this.Guid = group.Guid;
        }

        [DataMember]
        public Guid Guid { get; set; }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
