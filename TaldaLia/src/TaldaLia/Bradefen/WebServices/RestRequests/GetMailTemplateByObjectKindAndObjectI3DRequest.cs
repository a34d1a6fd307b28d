/*
 * Request body with an object kind and an object I3D; the kind property has the same name as its
 * enum type.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetMailTemplateByObjectKindAndObjectI3DRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric BradefenObjectKindNumeric { get; set; }
        [DataMember]
        public int ObjectI3D { get; set; }
    }
}
