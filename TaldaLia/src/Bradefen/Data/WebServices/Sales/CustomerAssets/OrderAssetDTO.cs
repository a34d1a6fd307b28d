/*
 * Order form of the customer asset contract. It adds a final-version flag, provision and delivery
 * dates, a payment condition as link plus text, and two template flags.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets
{
    [DataContract]
    public class OrderAssetDTO : BaseCustomerAssetDTO
    {
        /// <summary>
        /// Finalversion is a plain bool here, whereas OrderPreviewDTO carries FinalVersion as
        /// bool?.
        /// </summary>
        [DataMember]
        public bool Finalversion { get; set; }

        [DataMember]
        public DateTime? ProvisionDate { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public int? PaymentConditionI3D { get; set; }

        [DataMember]
        public string PaymentConditionText { get; set; }

        [DataMember]
        public bool Template1 { get; set; }

        [DataMember]
        public bool Template2 { get; set; }
    }
}
