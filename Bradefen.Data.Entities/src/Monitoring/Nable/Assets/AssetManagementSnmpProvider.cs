using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to get the Provider Info
    /// </summary>
    public class AssetManagementSnmpProvider : BaseEntity
    {
        /// <summary>
        /// Get / Set Provider Name
        /// </summary>
        [DataMember]
        public string ProviderName { get; set; }

        /// <summary>
        /// Get / Set Provider Code
        /// </summary>
        [DataMember]
        public string ProviderCode { get; set; }
    }
}
