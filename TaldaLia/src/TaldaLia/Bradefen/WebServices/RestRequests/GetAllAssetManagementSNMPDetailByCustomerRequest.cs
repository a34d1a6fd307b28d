/*
 * Asks for a customer's SNMP asset details by sending a filter object together with a load-info
 * object.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.Nable.Assets;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetAllAssetManagementSNMPDetailByCustomerRequest
    {
        [DataMember]
        public AssetManagementSNMPDetailFilter Filter { get; set; }
        
        [DataMember]
        public AssetManagementSNMPDetailLoadInfo LoadInfo { get; set; }
    }
}
