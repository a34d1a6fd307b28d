using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity for ArticleBySerialNumber
    /// </summary>
    [DataContract]
    public class ArticleBySerialNumberDTO
    {
        /// <summary>
        /// Gets or sets the article i3d.
        /// </summary>
        /// <value>
        /// The article i3d.
        /// </value>
        [DataMember]
        public Int32 ArticleI3D { get; set; }

        /// <summary>
        /// Gets or sets the customer i3d.
        /// </summary>
        /// <value>
        /// The customer i3d.
        /// </value>
        [DataMember]
        public Int32 CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the article code.
        /// </summary>
        /// <value>
        /// The article code.
        /// </value>
        [DataMember]
        public String ArticleCode { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer code.
        /// </summary>
        /// <value>
        /// The manufacturer code.
        /// </value>
        [DataMember]
        public String ManufacturerCode { get; set; }

        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        /// <value>
        /// The short description.
        /// </value>
        [DataMember]
        public String ShortDescription { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets the serialnumber.
        /// </summary>
        /// <value>
        /// The serialnumber.
        /// </value>
        [DataMember]
        public String SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the deliverydate.
        /// </summary>
        /// <value>
        /// The deliverydate.
        /// </value>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Gets or sets the invoicedate.
        /// </summary>
        /// <value>
        /// The invoicedate.
        /// </value>
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
    }
}
