using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Contains information of a product (lifecycle) for an import
    /// </summary>
    [DataContract]
    public class ProductLifecycleImportInformationDTO
    {
        /// <summary>
        /// Gets or sets the I3D of the source
        /// </summary>
        [DataMember]
        public Int32 SourceI3D { get; set; }
        /// <summary>
        /// Gets or sets the model of the product
        /// </summary>
        [DataMember]
        public String Model { get; set; }
        /// <summary>
        /// Gets or sets the short name of the product
        /// </summary>
        [DataMember]
        public String ShortName { get; set; }
        /// <summary>
        /// Gets or sets the name of the device
        /// </summary>
        [DataMember]
        public String DeviceName { get; set; }
        /// <summary>
        /// Gets or sets the type of the device
        /// </summary>
        [DataMember]
        public String DeviceType { get; set; }
        /// <summary>
        /// Gets or sets the license key
        /// </summary>
        [DataMember]
        public String LicenseKey { get; set; }
        /// <summary>
        /// Gets or sets the license date
        /// </summary>
        [DataMember]
        public DateTime LicenseDate { get; set; }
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
        /// Gets or sets the description
        /// </summary>
        [DataMember]
        public String Description { get; set; }
        /// <summary>
        /// Gets or sets the quantity
        /// </summary>
        [DataMember]
        public Double Quantity { get; set; }
        /// <summary>
        /// Gets or sets the price per quantity
        /// </summary>
        [DataMember]
        public Double Price { get; set; }
        /// <summary>
        /// Gets or sets the current sum price
        /// </summary>
        [DataMember]
        public Double SumPrice { get; set; }
        /// <summary>
        /// Gets or sets the expiration date
        /// </summary>
        [DataMember]
        public System.DateTime ExpirationDate { get; set; }
        /// <summary>
        /// Gets or sets the account I3D fo the product
        /// </summary>
        [DataMember]
        public Int32 AccountI3D { get; set; }
        /// <summary>
        /// Gets or sets the account name fo the product
        /// </summary>
        [DataMember]
        public String AccountName { get; set; }
        /// <summary>
        /// Gets or sets the e-mail of the product
        /// </summary>
        [DataMember]
        public String Email { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the invoice
        /// </summary>
        [DataMember]
        public Int32 InvoiceI3D { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the invoice item
        /// </summary>
        [DataMember]
        public Int32 InvoiceItemI3D { get; set; }
        /// <summary>
        /// Gets or sets the invoice number
        /// </summary>
        [DataMember]
        public Int32 InvoiceNumber { get; set; }
        /// <summary>
        /// Gets or sets the date of the invoice
        /// </summary>
        [DataMember]
        public Nullable<DateTime> InvoiceDate { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the barcode
        /// </summary>
        [DataMember]
        public Int32 BarcodeI3D { get; set; }
        /// <summary>
        /// Gets or sets the barcode
        /// </summary>
        [DataMember]
        public String Barcode { get; set; }
        /// <summary>
        /// Gets or sets the first adviser
        /// </summary>
        [DataMember]
        public String Adviser1 { get; set; }
        /// <summary>
        /// Gets or sets the second adviser
        /// </summary>
        [DataMember]
        public String Adviser2 { get; set; }
        /// <summary>
        /// Gets or sets the third adviser
        /// </summary>
        [DataMember]
        public String Adviser3 { get; set; }
        /// <summary>
        /// Gets or sets the fourth adviser
        /// </summary>
        [DataMember]
        public String Adviser4 { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the product family
        /// </summary>
        [DataMember]
        public Int32? ProductFamilyI3D { get; set; }
    }
}
