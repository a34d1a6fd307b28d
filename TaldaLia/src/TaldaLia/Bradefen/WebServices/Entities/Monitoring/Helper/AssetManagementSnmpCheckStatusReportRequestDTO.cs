/*
 * Request envelope for SNMP check status reports, made of an
 * AssetManagementSnmpCheckStatusReportFilter, a PagingFilter and an IsPaging flag.
 */
using Bradefen.Data.WebServices.Monitoring.Helper;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Helper
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementSnmpCheckStatusReportRequestDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AssetManagementSnmpCheckStatusReportFilter Filter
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
        public AssetManagementSnmpCheckStatusReportRequestDTO()
        {
        }
    }
}
