/*
 * Serializable message within a ticket project, tied to one object by kind and I3D, with text,
 * creation date and sending employee; SentTo and ReadBy are plain strings rather than lists.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class TicketProjectMessageDTO : BaseDTO
    {
        [DataMember] public string Message { get; set; }
        [DataMember] public DateTime CreatedDate { get; set; }
        [DataMember] public int TicketProjectI3D { get; set; }
        [DataMember] public int ObjectI3D { get; set; }
        [DataMember] public BradefenObjectKindNumeric ObjectKind { get; set; }
        [DataMember] public string SentTo { get; set; }
        [DataMember] public string ReadBy { get; set; }
        [DataMember] public int SentByEmployeeI3D { get; set; }
    }
}
