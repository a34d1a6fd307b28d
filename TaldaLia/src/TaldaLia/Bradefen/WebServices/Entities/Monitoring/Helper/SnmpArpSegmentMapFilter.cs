/*
 * Filter for segment map entries by I3D, SnmpArpNetworkMapDeviceI3D and SegmentMapName, mirroring
 * SnmpArpInterfaceIpMapFilter; unset ints read 0 and the name reads null.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SnmpArpSegmentMapFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int I3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SnmpArpNetworkMapDeviceI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SegmentMapName
        {
            get;
            set;
        }
    
        public SnmpArpSegmentMapFilter()
        {
        }
    }
}
