/*
 * Summary of one helpdesk entry as sent by data contract: its number, short text, optional created
 * and changed times, and whether it is closed.
 */
using System;
using System.Runtime.Serialization;

#nullable enable

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionHelpdeskDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string ShortDescription { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public bool IsClosed { get; set; }
    }
}
