using System.Runtime.Serialization;
using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Contains information about a product (lifecycle)
    /// </summary>
    [DataContract()]
    public class ProductLifecycleInformationDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the I3D of the source
        /// </summary>
        [DataMember]
        public Int32? SourceI3D { get; set; }
        /// <summary>
        /// Gets or sets the source type
        /// </summary>
        [DataMember]
        public Int32 SourceType { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the product family
        /// </summary>
        [DataMember]
        public Int32? ProductFamilyI3D { get; set; }
        /// <summary>
        /// Gets or sets the account I3D
        /// </summary>
        [DataMember]
        public Int32 AccountI3D { get; set; }
        /// <summary>
        /// Gets or sets the name of the account
        /// </summary>
        [DataMember]
        public String AccountName { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the invoice
        /// </summary>
        [DataMember]
        public Int32? InvoiceI3D { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the invoice item
        /// </summary>
        [DataMember]
        public Int32? InvoiceItemI3D { get; set; }
        /// <summary>
        /// Gets or sets the invoice number
        /// </summary>
        [DataMember]
        public Int32? InvoiceNumber { get; set; }
        /// <summary>
        /// Gets or sets the date of the invoice
        /// </summary>
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the article
        /// </summary>
        [DataMember]
        public Int32? ArticleI3D { get; set; }
        /// <summary>
        /// Gets or sets the article code
        /// </summary>
        [DataMember]
        public String ArticleCode { get; set; }
        /// <summary>
        /// Gets or sets the manufacturer code
        /// </summary>
        [DataMember]
        public String ManufacturerCode { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the barcode
        /// </summary>
        [DataMember]
        public Int32? BarcodeI3D { get; set; }
        /// <summary>
        /// Gets or sets the barcode
        /// </summary>
        [DataMember]
        public String Barcode { get; set; }
        /// <summary>
        /// Gets or sets the quantity
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }
        /// <summary>
        /// Gets or sets the price per quantity
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
        /// <summary>
        /// Gets or sets the total amount of the price
        /// </summary>
        [DataMember]
        public decimal SumPrice { get; set; }
        /// <summary>
        /// Gets or sets the product description
        /// </summary>
        [DataMember]
        public String Description { get; set; }
        /// <summary>
        /// Gets or sets the product start date
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// Gets or sets the product end date
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Gets or sets the created at timestamp
        /// </summary>
        [DataMember]
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Gets or sets the changed at timestamp
        /// </summary>
        [DataMember]
        public DateTime ChangedAt { get; set; }
        /// <summary>
        /// Gets or sets the name of the person who changed the entry
        /// </summary>
        [DataMember]
        public String ChangedBy { get; set; }
        /// <summary>
        /// Gets or sets if the product was changed manually
        /// </summary>
        [DataMember]
        public Boolean ChangedManually { get; set; }
        /// <summary>
        /// Gets or sets the name of the person who changed the entry manually
        /// </summary>
        [DataMember]
        public String ChangedManuallyBy { get; set; }
        /// <summary>
        /// Gets or sets the e-mail of the person responsible for the product
        /// </summary>
        [DataMember]
        public String Email { get; set; }
        /// <summary>
        /// Gets or sets the name of the first adviser
        /// </summary>
        [DataMember]
        public String Adviser1 { get; set; }
        /// <summary>
        /// Gets or sets the name of the second adviser
        /// </summary>
        [DataMember]
        public String Adviser2 { get; set; }
        /// <summary>
        /// Gets or sets the name of the third adviser
        /// </summary>
        [DataMember]
        public String Adviser3 { get; set; }
        /// <summary>
        /// Gets or sets the name of the fourth adviser
        /// </summary>
        [DataMember]
        public String Adviser4 { get; set; }
        /// <summary>
        /// Gets or sets a comment
        /// </summary>
        [DataMember]
        public String Comment { get; set; }
        /// <summary>
        /// Gets or sets if the product is deactivated
        /// </summary>
        [DataMember]
        public Boolean IsDeactivated { get; set; }
        /// <summary>
        /// Gets or sets if the offer has been sent
        /// </summary>
        [DataMember]
        public Boolean IsOfferSent { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the offer
        /// </summary>
        [DataMember]
        public Int32? OfferI3D { get; set; }
        /// <summary>
        /// Gets or sets the model
        /// </summary>
        [DataMember]
        public String Model { get; set; }
        /// <summary>
        /// Gets or sets the short name
        /// </summary>
        [DataMember]
        public String ShortName { get; set; }
        /// <summary>
        /// Gets or sets the device name
        /// </summary>
        [DataMember]
        public String DeviceName { get; set; }
        /// <summary>
        /// Gets or sets the device type
        /// </summary>
        [DataMember]
        public String DeviceType { get; set; }
        /// <summary>
        /// Gets or sets the license key
        /// </summary>
        [DataMember]
        public String LicenseKey { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the address contact
        /// </summary>
        [DataMember]
        public Int32? AccountAddressContactI3D { get; set; }
        /// <summary>
        /// Gets or sets if the entry is created by data import
        /// </summary>
        [DataMember]
        public Boolean IsFromDataImport { get; set; }
    }
}
