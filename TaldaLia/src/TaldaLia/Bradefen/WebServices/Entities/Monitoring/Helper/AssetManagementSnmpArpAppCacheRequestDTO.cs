/*
 * Request envelope pairing an SnmpArpAppCacheFilter with a PagingFilter and an IsPaging flag that
 * defaults to false.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementSnmpArpAppCacheRequestDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Entities.Monitoring.Helper.SnmpArpAppCacheFilter Filter
        {
            get;
            set;
        }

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
    
        /// <summary>
        /// DataContractSerializer does not call constructors when deserializing, so setup added
        /// here would apply only to instances built in code.
        /// </summary>
        public AssetManagementSnmpArpAppCacheRequestDTO()
        {
        }
    }
}
