/*
 * One protocol entry of a planned update run: its own string Id, a computer name, a date, a
 * message and an UpdateInfoId string.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Updates
{
    [DataContract]
    public class ProtocolItemDTO
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string ComputerName { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string UpdateInfoId { get; set; }
    }
}
