/*
 * Request envelope for routing lookups, made of an SnmpArpRoutingFilter, a PagingFilter and an
 * IsPaging flag.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementSnmpArpRoutingRequestDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Entities.Monitoring.Helper.SnmpArpRoutingFilter Filter
        {
            get;
            set;
        }
        /// <summary>
        /// Comes from Bradefen.Common and is null until assigned, since the empty constructor sets
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public global::Bradefen.Common.PagingFilter PageFilter
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPaging
        {
            get;
            set;
        }
    
        public AssetManagementSnmpArpRoutingRequestDTO()
        {
        }
    }
}
