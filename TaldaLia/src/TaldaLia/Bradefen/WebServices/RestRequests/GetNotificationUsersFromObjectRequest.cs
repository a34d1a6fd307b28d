/*
 * Request body naming one object by its I3D and numeric object kind, both of them non-nullable.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetNotificationUsersFromObjectRequest
    {
        [DataMember]
        public int ObjectI3D { get; set; }
        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}
