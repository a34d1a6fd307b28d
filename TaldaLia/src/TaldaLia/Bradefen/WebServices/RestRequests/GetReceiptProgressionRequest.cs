/*
 * Request body naming an object by I3D and kind, with an optional Limit that stays null when the
 * caller omits it.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetReceiptProgressionRequest
    {
        [DataMember]
        public int ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
        [DataMember]
        public int? Limit { get; set; }
    }
}
