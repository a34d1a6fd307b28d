/*
 * Names one interface IP map and ties it to its parent network map device through
 * SnmpArpNetworkMapDeviceI3D, with an active flag.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("assetmanagements/snmparp/interfaceipmap/{I3D?}", Group = "Monitoring/AssetManagement")]
    public class AssetManagementSnmpArpInterfaceIpMapDTO : BaseDTO
    {
        /// <summary>
        /// Non-nullable, so a map sent without a parent carries 0 here.
        /// </summary>
        [DataMember]
        public int SnmpArpNetworkMapDeviceI3D { get; set; }

        [DataMember]
        public string InterfaceIpMapName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
