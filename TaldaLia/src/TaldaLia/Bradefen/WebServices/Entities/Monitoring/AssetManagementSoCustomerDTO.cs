/*
 * Exposes a customer's id and name together with a device key and a count of emergency plans, and
 * implements IAssetManagementSoCustomer so it can be passed wherever that interface is expected.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("assetmanagements/emergency/customers", Group = "Monitoring/AssetManagement")]
    public class AssetManagementSoCustomerDTO : BaseDTO, IAssetManagementSoCustomer
    {
        [DataMember]
        public virtual string CustomerId { get; set; }

        [DataMember]
        public virtual string CustomerName { get; set; }

        [DataMember]
        public virtual int DeviceI3D { get; set; }

        /// <summary>
        /// A plain int, so nothing here keeps the count from going negative.
        /// </summary>
        [DataMember]
        public virtual int EmergencyPlanCount { get; set; }
    }
}
