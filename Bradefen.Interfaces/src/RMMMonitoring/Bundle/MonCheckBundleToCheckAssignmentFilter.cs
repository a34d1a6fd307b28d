/*
 * Carries three int id lists, for the entries themselves, checks and bundles, in a data contract;
 * with no constructor, each list stays null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring.Bundle
{
    [DataContract]
    public class MonCheckBundleToCheckAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> CheckI3Ds { get; set; }

        [DataMember]
        public List<int> BundleI3Ds { get; set; }
    }
}
