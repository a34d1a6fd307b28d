using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    /// <summary>
    /// Customers are matched by internal id, by number or by external id. Numbers are strings.
    /// </summary>
    [DataContract]
    public class MonCustomerFilter
    {
        public List<int> I3Ds { get; set; }

        public List<string> Numbers { get; set; }

        public List<string> ExternalIds { get; set; }
    }
}
