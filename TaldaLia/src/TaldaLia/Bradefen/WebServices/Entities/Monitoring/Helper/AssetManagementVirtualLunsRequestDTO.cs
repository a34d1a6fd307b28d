/*
 * Paged request envelope, made of an AssetManagementVirtualLunsFilter, a PagingFilter and an
 * IsPaging flag.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementVirtualLunsRequestDTO
    {
        /// <summary>
        /// Fully qualified to the Helper namespace's AssetManagementVirtualLunsFilter; null until
        /// assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Entities.Monitoring.Helper.AssetManagementVirtualLunsFilter Filter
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
        /// Not run by DataContractSerializer on deserialization.
        /// </summary>
        public AssetManagementVirtualLunsRequestDTO()
        {
        }
    }
}
