/*
 * Data contract filter for SNMP details with id lists for records, customers and customer sites,
 * plus device type strings; CustomerI3Ds holds nullable ints, so entries may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Nable.Assets
{
    [DataContract]
    public class AssetManagementSNMPDetailFilter
    {
        [DataMember]
        public IList<int> I3Ds { get; set; }

        [DataMember]
        public IList<int?> CustomerI3Ds { get; set; }

        [DataMember]
        public IList<int> CustomerSiteI3Ds { get; set; }

        [DataMember]
        public IList<string> DeviceTypes { get; set; }
    }
}
