/*
 * Query filter for switch ports by their own I3Ds and by SwitchI3D values, with a
 * LoadAllInformation flag; the lists default to null and the flag to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementSwitchPortFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> SwitchI3Ds { get; set; } = null;

        [DataMember]
        public bool LoadAllInformation { get; set; } = false;
    }
}
