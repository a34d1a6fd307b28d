/*
 * Request envelope for interface IP map lookups, made of an SnmpArpInterfaceIpMapFilter, a
 * PagingFilter and an IsPaging flag.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementSnmpArpInterfaceIpMapRequestDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Entities.Monitoring.Helper.SnmpArpInterfaceIpMapFilter Filter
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

        /// <summary>
        /// Set independently of PageFilter; nothing in this class keeps the two in step, so a
        /// PageFilter may travel with IsPaging false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPaging
        {
            get;
            set;
        }
    
        public AssetManagementSnmpArpInterfaceIpMapRequestDTO()
        {
        }
    }
}
