/*
 * Extends CustomerPreviewDTO with the full customer record: info texts for each document kind,
 * bookkeeping and tax numbers, default payment and delivery condition keys, pricing, and related
 * counts. DataContractSerializer writes the base class's members before the derived ones, so a
 * serialized CustomerDTO holds every preview member followed by its own. Because it derives from
 * the preview type, an instance can be passed wherever a CustomerPreviewDTO is expected.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class CustomerDTO : CustomerPreviewDTO
    {
        /// <summary>
        /// Comment and CommentPlain, like HelpdeskInfo and HelpdeskInfoPlain, are two independent
        /// strings. Nothing here derives the plain form from the other.
        /// </summary>
        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string CommentPlain { get; set; }

        [DataMember]
        public string OfferInfo { get; set; }

        [DataMember]
        public string OrderInfo { get; set; }

        [DataMember]
        public string DeliveryInfo { get; set; }

        [DataMember]
        public string InvoiceInfo { get; set; }

        [DataMember]
        public string PickupInfo { get; set; }

        [DataMember]
        public string CreditVoucherInfo { get; set; }

        [DataMember]
        public string HelpdeskInfo { get; set; }

        [DataMember]
        public string HelpdeskInfoPlain { get; set; }

        [DataMember]
        public string FreeText01 { get; set; }

        [DataMember]
        public SalesAreaDTO SalesArea { get; set; }

        /// <summary>
        /// AddressCount, CRMActivityCount and HelpdeskCount are plain values set by whoever fills
        /// the object. They are not counted from any collection in this type.
        /// </summary>
        [DataMember]
        public int AddressCount { get; set; }

        [DataMember]
        public int CRMActivityCount { get; set; }

        [DataMember]
        public int HelpdeskCount { get; set; }

        [DataMember]
        public int HelpdeskDirectoryI3D { get; set; }

        [DataMember]
        public CustomerAncestryDTO Ancestry { get; set; }

        [DataMember]
        public string BookKeepingNumber { get; set; }

        [DataMember]
        public string SalesTaxIdentificationNumber { get; set; }

        [DataMember]
        public string TaxNumber { get; set; }

        /// <summary>
        /// The six PaymentCondition keys and DeliveryConditionI3D are nullable, so null can be sent
        /// for any document kind and stays distinct from a key of 0.
        /// </summary>
        [DataMember]
        public int? PaymentConditionOfferI3D { get; set; }

        [DataMember]
        public int? PaymentConditionOrderI3D { get; set; }

        [DataMember]
        public int? PaymentConditionServiceOrderI3D { get; set; }

        [DataMember]
        public int? PaymentConditionPickupListI3D { get; set; }

        [DataMember]
        public int? PaymentConditionInvoiceI3D { get; set; }

        [DataMember]
        public int? PaymentConditionCreditVoucherI3D { get; set; }

        [DataMember]
        public int? DeliveryConditionI3D { get; set; }

        /// <summary>
        /// InvoiceSendType is a nullable AssetSendType, so null serializes as nil instead of the
        /// enum's default member.
        /// </summary>
        [DataMember]
        public AssetSendType? InvoiceSendType { get; set; }

        [DataMember]
        public int? AlternateInvoiceReceiverI3D { get; set; }

        [DataMember]
        public string ZenvirixMsp { get; set; }

        /// <summary>
        /// Discount is decimal, unlike the double figures in the statistic types, so it keeps exact
        /// decimal digits.
        /// </summary>
        [DataMember]
        public decimal Discount { get; set; }

        [DataMember]
        public int PriceList { get; set; }

        [DataMember]
        public int? ExternalCustomerI3D { get; set; }

        [DataMember]
        public int? ExternalAccountI3D { get; set; }
    }
}
