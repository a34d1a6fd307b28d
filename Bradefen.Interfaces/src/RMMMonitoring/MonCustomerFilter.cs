/*
 * Lists ids, customer number strings and external id strings as serialized members; the numbers
 * are held as strings, not ints.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class MonCustomerFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<string> Numbers { get; set; }

        [DataMember]
        public List<string> ExternalIds { get; set; }
    }
}
