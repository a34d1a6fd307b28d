/*
 * Filter for SNMP ARP routing entries by I3D and SnmpDetailI3D, both virtual plain ints that read
 * 0 when unset, so 0 is what an unset criterion sends.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SnmpArpRoutingFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int I3D
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int SnmpDetailI3D
        {
            get;
            set;
        }
    
        public SnmpArpRoutingFilter()
        {
        }
    }
}
