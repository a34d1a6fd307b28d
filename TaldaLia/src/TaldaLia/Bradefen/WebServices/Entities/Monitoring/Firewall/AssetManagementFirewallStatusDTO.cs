/*
 * Firewall profile record holding a profile name, a bool status and a device I3D; it also
 * implements IAssetManagementFirewallStatus, so it can be passed wherever that interface is
 * expected.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Firewall
{
    public class AssetManagementFirewallStatusDTO : BaseDTO, global::Bradefen.Interfaces.Dalrotia.IAssetManagementFirewallStatus
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProfileName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Status
        {
            get;
            set;
        }
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceI3D
        {
            get;
            set;
        }
    }
}
