/*
 * Describes one sold article line for statistics, with ReceiptKind as plain text. Beyond the
 * account with six adviser names, default address and contact, it holds the article and material
 * groups and quantity with revenue, earning, earning percent and purchasing price. It adds three
 * service classification levels, delivery and invoice addresses with an invoice contact, contract
 * data, company group, sales area, customer origin, product line and payment condition. Every
 * property is a DataMember with no explicit Order, so DataContractSerializer writes them in
 * alphabetical rather than declaration order.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
	[DataContract]
	public class SaleStatisticDTO : BaseDTO
	{
        [DataMember]
        public int ReceiptNumber { get; set; }

        /// <summary>
        /// ReceiptKind is a string here, while SalePurchaseArticleStatisticDTO uses the
        /// BradefenObjectKindNumeric enum, so clients of this contract compare kinds as text.
        /// </summary>
        [DataMember]
        public string ReceiptKind { get; set; }

        [DataMember]
        public int AccountI3D { get; set; }
         
        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string AccountAdviser1FullName { get; set; }

        [DataMember]
        public string AccountAdviser2FullName { get; set; }

        [DataMember]
        public string AccountAdviser3FullName { get; set; }

        [DataMember]
        public string AccountAdviser4FullName { get; set; }

        [DataMember]
        public string AccountAdviser5FullName { get; set; }

        [DataMember]
        public string AccountAdviser6FullName { get; set; }

        [DataMember]
        public string AccountWithDefaultAddress { get; set; }

        [DataMember]
        public string AccountDefaultAddressStreet { get; set; }

        [DataMember]
        public string AccountDefaultAddressZip { get; set; }

        [DataMember]
        public string AccountDefaultAddressCity { get; set; }

        [DataMember]
        public string AccountDefaultAddressCountry { get; set; }

        [DataMember]
        public string AccountDefaultContactName { get; set; }

        [DataMember]
        public string AccountDefaultContactEmail { get; set; }

        [DataMember]
        public string AccountDefaultContactPhone { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Articlecode { get; set; }

        [DataMember]
        public string MaterialGroup { get; set; }

        [DataMember]
        public string SecondaryMaterialGroup { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Revenue, earning, earning percent and purchasing price are independent values. None is
        /// computed from the others here, so the producer must keep them consistent.
        /// </summary>
        [DataMember]
        public decimal PriceRevenue { get; set; }

        [DataMember]
        public decimal PriceEarning { get; set; }

        [DataMember]
        public decimal PriceEarningInProcent { get; set; }

        [DataMember]
        public string SalesRepresentative { get; set; }

        [DataMember]
        public string ArticleManufacturer { get; set; }

        [DataMember]
        public string SalesRepresentativeDepartments { get; set; }

        [DataMember]
        public string ServiceArticleEmployee { get; set; }

        /// <summary>
        /// The three classification levels, 0 to 2, are flat strings rather than a nested
        /// structure, and any level may be null.
        /// </summary>
        [DataMember]
        public string ServiceClassificationLevel0 { get; set; }

        [DataMember]
        public string ServiceClassificationLevel1 { get; set; }

        [DataMember]
        public string ServiceClassificationLevel2 { get; set; }

        [DataMember]
        public string BranchName { get; set; }

        [DataMember]
        public decimal PricePurchasing { get; set; }

        [DataMember]
        public string CostCentreNumber { get; set; }

        /// <summary>
        /// IsAlternativeDeliveryAddress is a plain flag beside the delivery fields. The class does
        /// not clear or fill those fields based on it.
        /// </summary>
        [DataMember]
        public bool IsAlternativeDeliveryAddress { get; set; }

        [DataMember]
        public string DeliveryAddressZip { get; set; }

        [DataMember]
        public string DeliveryAddressCity { get; set; }

        [DataMember]
        public string DeliveryAddressCountry { get; set; }

        /// <summary>
        /// The invoice address and contact are separate from both the account default address and
        /// the delivery address, so one line can carry three different addresses.
        /// </summary>
        [DataMember]
        public string InvoiceAddressStreet { get; set; }

        [DataMember]
        public string InvoiceAddressZip { get; set; }

        [DataMember]
        public string InvoiceAddressCity { get; set; }

        [DataMember]
        public string InvoiceAddressCountry { get; set; }

        [DataMember]
        public string InvoiceContactFirstname { get; set; }

        [DataMember]
        public string InvoiceContactLastname { get; set; }

        /// <summary>
        /// ContractNumber and CompanyGroupI3D are the nullable integers here, so they can be null.
        /// AccountI3D and ArticleI3D read 0 when unset.
        /// </summary>
        [DataMember]
        public int? ContractNumber { get; set; }

        [DataMember]
        public string ContractCaption { get; set; }

        [DataMember]
        public string ContractKindCaption { get; set; }

        [DataMember]
        public string ArticleKind { get; set; }

        [DataMember]
        public bool IsContractInvoice { get; set; }

        /// <summary>
        /// QuantityInHours is its own member and is not derived from Quantity.
        /// </summary>
        [DataMember]
        public decimal QuantityInHours { get; set; }

        [DataMember]
        public string ArticleNumber { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public string ReceiptAdviser1ShortSign { get; set; }

        [DataMember]
        public string ReceiptAdviser1Departments { get; set; }

        [DataMember]
        public int? CompanyGroupI3D { get; set; }

        [DataMember]
        public string CompanyGroupName { get; set; }

        [DataMember]
        public string SalesAreaCaption { get; set; }

        [DataMember]
        public string CustomerOriginCaption { get; set; }

        [DataMember]
        public string ProductLine { get; set; }

        [DataMember]
        public string PaymentConditionCaption { get; set; }

        [DataMember]
        public bool UpdatesCashbook { get; set; }

        [DataMember]
        public string ArticleManufacturerCode { get; set; }

        [DataMember]
        public string AccountTypes { get; set; }
    }
}
