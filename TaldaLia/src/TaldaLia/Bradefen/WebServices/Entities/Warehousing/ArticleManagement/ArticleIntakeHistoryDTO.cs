using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity for ArticleHistory
    /// </summary>
    [DataContract]
    [Serializable()]
    public class ArticleIntakeHistoryDTO
    {
        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        [DataMember]
        public String Number { get; set; }

        /// <summary>
        /// Gets or sets the versionHistory.
        /// </summary>
        /// <value>
        /// The versionHistory.
        /// </value>
        [DataMember]
        public Int32 Version { get; set; }

        /// <summary>
        /// Gets or sets the kreditoreTDotnr.
        /// </summary>
        /// <value>
        /// The kreditoreTDotnr.
        /// </value>
        [DataMember]
        public Int32 KreditorI3D { get; set; }

        /// <summary>
        /// Gets or sets the recipient.
        /// </summary>
        /// <value>
        /// The recipient.
        /// </value>
        [DataMember]
        public String Recipient { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer.
        /// </summary>
        /// <value>
        /// The manufacturer.
        /// </value>
        [DataMember]
        public String Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer code.
        /// </summary>
        /// <value>
        /// The manufacturer code.
        /// </value>
        [DataMember]
        public String ManufacturerCode { get; set; }

        /// <summary>
        /// Gets or sets the date of delivery.
        /// </summary>
        /// <value>
        /// The date of delivery.
        /// </value>
        [DataMember]
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// Gets or sets the order quantity.
        /// </summary>
        /// <value>
        /// The order quantity.
        /// </value>
        [DataMember]
        public Double OrderQuantity { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        [DataMember]
        public Double Quantity { get; set; }

        /// <summary>
        /// Gets or sets the istBenutztum.
        /// </summary>
        /// <value>
        /// The istBenutztum.
        /// </value>
        [DataMember]
        public Double Booked { get; set; }

        /// <summary>
        /// Gets or sets the intake.
        /// </summary>
        /// <value>
        /// The intake.
        /// </value>
        [DataMember]
        public Double Intake { get; set; }

        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        /// <value>
        /// The creation date.
        /// </value>
        [DataMember]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        /// <value>
        /// The change date.
        /// </value>
        [DataMember]
        public DateTime ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the EK.
        /// </summary>
        /// <value>
        /// The EK.
        /// </value>
        [DataMember]
        public Double EK { get; set; }

        /// <summary>
        /// Gets or sets the freight.
        /// </summary>
        /// <value>
        /// The freight.
        /// </value>
        [DataMember]
        public Double Freight { get; set; }
    }
}
