/*
 * Web cart settings: an optional distributor id, two email address strings and a nullable flag in
 * which null stays distinct from false.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class WebCartSettingsDTO
    {
        [DataMember]
        public int? DistributorI3DForAdditionalData { get; set; }

        [DataMember]
        public string CartOrderedEmailSender { get; set; }

        [DataMember]
        public string CartOrderedInternalEmailReceiver { get; set; }

        [DataMember]
        public bool? PurchaseOrderNumberRequired { get; set; }
    }
}
