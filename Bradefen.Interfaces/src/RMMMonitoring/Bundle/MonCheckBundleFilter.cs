/*
 * Wraps one list of int ids in a data contract, serialized as its only member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.Bundle
{
    [DataContract]
    public class MonCheckBundleFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }
    }
}
