/*
 * Data contract filter with integer id lists for records, customers and devices, plus a nullable
 * day count in LogsCreatedAfterBeforeNDays that may be left unset.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.Nable.Assets
{
    [DataContract]
    public class AssetManagementServiceConnectorLogFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public int? LogsCreatedAfterBeforeNDays { get; set; }
    }
}
