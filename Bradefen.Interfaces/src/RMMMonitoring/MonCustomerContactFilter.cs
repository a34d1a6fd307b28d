/*
 * Carries two int id lists, for contacts and for customers, in a data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonCustomerContactFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }
    }
}
