/*
 * Stores an approach zone entry with optional zone and state numbers and a comment.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class ApproachZoneDTO : BaseDTO
    {
        [DataMember]
        public int? Zone { get; set; }

        [DataMember]
        public int? State { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
