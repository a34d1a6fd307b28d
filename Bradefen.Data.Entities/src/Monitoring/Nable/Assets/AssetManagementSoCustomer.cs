using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Class to represent the SoCustomer in client side
    /// </summary>
    public class AssetManagementSoCustomer : BaseEntity
    {
        /// <summary>
        /// Get/Set Customer ID
        /// </summary>
        [DataMember]
        public virtual string CustomerId { get; set; }

        /// <summary>
        /// Get/Set Customer Name
        /// </summary>
        [DataMember]
        public virtual string CustomerName { get; set; }
        
        /// <summary>
        /// Get/Set Device Id
        /// </summary>
        [DataMember]
        public virtual int DeviceI3D { get; set; }
        
        /// <summary>
        /// Get/Set Emergency Plan Count
        /// </summary>
        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }
    }
}
