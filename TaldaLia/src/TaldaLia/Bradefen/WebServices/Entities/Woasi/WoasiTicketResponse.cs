/*
 * Result of a ticket request: a success flag, a message and the resulting ticket's int ID.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Woasi
{
    [DataContract]
    public class WoasiTicketResponse
    {
        [DataMember]
        public string Msg { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public int TicketId { get; set; }
    }
}
