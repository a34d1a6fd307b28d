using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity for Purchaseorder
    /// </summary>
    [DataContract]
    [Serializable()]
    public class ArticlePurchaseHistoryDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        [DataMember]
        public Int32 Number { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer code.
        /// </summary>
        /// <value>
        /// The manufacturer code.
        /// </value>
        [DataMember]
        public String ManufacturerCode { get; set; }

        /// <summary>
        /// Gets or sets the creditor I3D.
        /// </summary>
        /// <value>
        /// The creditor I3D.
        /// </value>
        [DataMember]
        public Int32 CreditorI3D { get; set; }

        /// <summary>
        /// Gets or sets the receiver.
        /// </summary>
        /// <value>
        /// The receiver.
        /// </value>
        [DataMember]
        public String Receiver { get; set; }

        /// <summary>
        /// Gets or sets the order I3D.
        /// </summary>
        /// <value>
        /// The order I3D.
        /// </value>
        [DataMember]
        public Int32 OrderI3D { get; set; }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>
        /// The position.
        /// </value>
        [DataMember]
        public Int32 Position { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        [DataMember]
        public Double Quantity { get; set; }

        /// <summary>
        /// Gets or sets the quantity delivered.
        /// </summary>
        /// <value>
        /// The quantity delivered.
        /// </value>
        [DataMember]
        public Double QuantityDelivered { get; set; }

        /// <summary>
        /// Gets or sets the TAX value.
        /// </summary>
        /// <value>
        /// The TAX value.
        /// </value>
        [DataMember]
        public Double TaxValue { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        [DataMember]
        public DateTime? CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        [DataMember]
        public String Text { get; set; }

        /// <summary>
        /// Gets or sets the date of delivery.
        /// </summary>
        /// <value>
        /// The date of delivery.
        /// </value>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// Gets or sets the creditor code.
        /// </summary>
        /// <value>
        /// The creditor code.
        /// </value>
        [DataMember]
        public String CreditorCode { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer.
        /// </summary>
        /// <value>
        /// The manufacturer.
        /// </value>
        [DataMember]
        public String Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the purchse price.
        /// </summary>
        /// <value>
        /// The purchse price.
        /// </value>
        [DataMember]
        public Double PurchasePrice { get; set; }

        /// <summary>
        /// Gets or sets the article code.
        /// </summary>
        /// <value>
        /// The article code.
        /// </value>
        [DataMember]
        public String Articlecode { get; set; }

        /// <summary>
        /// Gets or sets the special agreements FK.
        /// </summary>
        /// <value>
        /// The special agreements FK.
        /// </value>
        [DataMember]
        public Int32 SpecialAgreementsI3D { get; set; }

        /// <summary>
        /// Gets or sets the special agreement text.
        /// </summary>
        /// <value>
        /// The special agreement text.
        /// </value>
        [DataMember]
        public String SpecialAgreementText { get; set; }

        /// <summary>
        /// Gets or sets the current version.
        /// </summary>
        /// <value>
        /// The current version.
        /// </value>
        [DataMember]
        public Int32 CurrentVersion { get; set; }

        /// <summary>
        /// Gets or sets the net weight.
        /// </summary>
        /// <value>
        /// The net weight.
        /// </value>
        [DataMember]
        public Double NetWeight { get; set; }

        /// <summary>
        /// Gets or sets the ean code.
        /// </summary>
        /// <value>
        /// The ean code.
        /// </value>
        [DataMember]
        public String EANCode { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        [DataMember]
        public Int32 State { get; set; }

        /// <summary>
        /// Gets or sets the freight.
        /// </summary>
        /// <value>
        /// The freight.
        /// </value>
        [DataMember]
        public Double Freight { get; set; }

        /// <summary>
        /// Gets or sets the insurance.
        /// </summary>
        /// <value>
        /// The insurance.
        /// </value>
        [DataMember]
        public Double Insurance { get; set; }

        /// <summary>
        /// Gets or sets the delivery note code.
        /// </summary>
        /// <value>
        /// The delivery note code.
        /// </value>
        [DataMember]
        public String DeliveryNoteCode { get; set; }

        /// <summary>
        /// Gets or sets the date of delivery note.
        /// </summary>
        /// <value>
        /// The date of delivery note.
        /// </value>
        [DataMember]
        public DateTime? DeliveryNoteDate { get; set; }

        /// <summary>
        /// Gets or sets the number of delivery note.
        /// </summary>
        /// <value>
        /// The number of delivery note.
        /// </value>
        [DataMember]
        public String DeliveryNoteNumber { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        /// <value>
        /// The change date.
        /// </value>
        [DataMember]
        public DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the invoice code.
        /// </summary>
        /// <value>
        /// The invoice code.
        /// </value>
        [DataMember]
        public String InvoiceCode { get; set; }

        /// <summary>
        /// Gets or sets the invoice date.
        /// </summary>
        /// <value>
        /// The invoice date.
        /// </value>
        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Gets or sets the Cargo.
        /// </summary>
        /// <value>
        /// The Cargo.
        /// </value>
        [DataMember]
        public Double Cargo{ get; set; }
    }
}
