/*
 * Names one object by its I3D and numeric kind; neither is nullable, so an omitted value arrives
 * as zero.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetDirectoryI3DsFromReceiptProgressionRequest
    {
        [DataMember]
        public int ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}
