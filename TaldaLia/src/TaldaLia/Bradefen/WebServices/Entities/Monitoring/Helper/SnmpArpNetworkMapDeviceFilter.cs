/*
 * Filter for network map devices by I3D, optional parent and SnmpDetailI3D; only ParentI3D is
 * nullable, so only it can be left out as null, while the ints send 0.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SnmpArpNetworkMapDeviceFilter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int I3D
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int? ParentI3D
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
    
        public SnmpArpNetworkMapDeviceFilter()
        {
        }
    }
}
