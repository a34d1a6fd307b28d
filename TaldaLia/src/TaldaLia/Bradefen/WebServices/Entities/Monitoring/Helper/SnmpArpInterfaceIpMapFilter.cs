/*
 * Filter for interface IP map entries by I3D, by SnmpArpNetworkMapDeviceI3D and by
 * InterfaceIpMapName; the int members read 0 and the name reads null when unset.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SnmpArpInterfaceIpMapFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int I3D {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SnmpArpNetworkMapDeviceI3D {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string InterfaceIpMapName {
            get;
            set;
        }
        
        public SnmpArpInterfaceIpMapFilter() {
        }
    }
}
