/*
 * Carries a credit voucher for preview: header data such as number, date and customer, the
 * receiver address and contact, advisers, payment condition, and net and tax amounts for sales and
 * purchase, each also in an FC variant. It also holds the currency and the list of item rows. The
 * constructor creates an empty Items list, so a new instance can take rows at once.
 */
namespace Bradefen.Data.WebServices.Sales.CustomerAssets.CreditVoucher
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class CreditVoucherPreviewDTO : BaseDTO
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes. After a round
        /// trip, Items holds whatever the payload carried and is null if the member was absent.
        /// </summary>
        public CreditVoucherPreviewDTO()
        {
            this.Items = new List<CreditVoucherItemPreviewDTO>();
        }

        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string AdditionalText { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public string Receiver { get; set; }

        [DataMember]
        public string AddressStreet { get; set; }

        /// <summary>
        /// AddressIsPostboxActive is a nullable bool, so besides true and false it can be unset;
        /// AddressPostbox is a separate string either way.
        /// </summary>
        [DataMember]
        public bool? AddressIsPostboxActive { get; set; }

        [DataMember]
        public string AddressPostbox { get; set; }

        [DataMember]
        public string AddressZip { get; set; }

        [DataMember]
        public string AddressCity { get; set; }

        [DataMember]
        public string AddressContactFirstName { get; set; }

        [DataMember]
        public string AddressContactLastName { get; set; }

        [DataMember]
        public int? BranchI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? EditorI3D { get; set; }

        [DataMember]
        public bool ExclusiveOfVat { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        /// <summary>
        /// The four optional adviser slots are held as separate nullable references, not as a list.
        /// </summary>
        [DataMember]
        public int? Adviser1I3D { get; set; }

        [DataMember]
        public int? Adviser2I3D { get; set; }

        [DataMember]
        public int? Adviser3I3D { get; set; }

        [DataMember]
        public int? Adviser4I3D { get; set; }

        [DataMember]
        public int State { get; set; }

        [DataMember]
        public int? PaymentConditionI3D { get; set; }

        [DataMember]
        public string PaymentCondition { get; set; }

        [DataMember]
        public string DeliveryAddress { get; set; }

        [DataMember]
        public string InvoiceAddress { get; set; }

        /// <summary>
        /// The amounts come as net and tax pairs for sales and purchase, and each pair also in an
        /// FC variant. The type keeps all eight as given and computes none of them from another.
        /// </summary>
        [DataMember]
        public decimal NetPrice { get; set; }

        [DataMember]
        public decimal TaxPrice { get; set; }

        [DataMember]
        public decimal NetPriceFC { get; set; }

        [DataMember]
        public decimal TaxPriceFC { get; set; }

        [DataMember]
        public decimal NetPurchasePrice { get; set; }

        [DataMember]
        public decimal TaxPurchasePrice { get; set; }

        [DataMember]
        public decimal NetPurchasePriceFC { get; set; }

        [DataMember]
        public decimal TaxPurchasePriceFC { get; set; }

        [DataMember]
        public int CurrencyI3D { get; set; }

        /// <summary>
        /// CurrencyFactor is a float while the amounts are decimal, so any conversion using it
        /// needs an explicit cast between the two types.
        /// </summary>
        [DataMember]
        public float CurrencyFactor { get; set; }

        [DataMember]
        public string CurrencyString { get; set; }

        [DataMember]
        public bool IsCashAsset { get; set; }

        /// <summary>
        /// Items has a public setter, so a caller can replace the list created in the constructor
        /// or set it to null.
        /// </summary>
        [DataMember]
        public IList<CreditVoucherItemPreviewDTO> Items { get; set; }
    }
}
