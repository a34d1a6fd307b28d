/*
 * Data contract naming one object by its I3D and numeric object kind for a change log lookup.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetChangeLogsRequest
    {
        [DataMember]
        public int ObjectI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ObjectKind { get; set; }
    }
}
