using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity for Article History
    /// </summary>
    [DataContract]
    [Serializable()]
    public class ArticleManagementInvoiceHistoryDTO : BaseDTO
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
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        [DataMember]
        public Int32 Version { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>
        /// The date.
        /// </value>
        [DataMember]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        /// <value>
        /// The change date.
        /// </value>
        [DataMember]
        public DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        [DataMember]
        public Decimal Quantity { get; set; }

        /// <summary>
        /// Gets or sets the receiver.
        /// </summary>
        /// <value>
        /// The receiver.
        /// </value>
        [DataMember]
        public String Receiver { get; set; }

        /// <summary>
        /// Gets or sets the FK Customer.
        /// </summary>
        /// <value>
        /// The FK Customer.
        /// </value>
        [DataMember]
        public Int32 CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the net price.
        /// </summary>
        /// <value>
        /// The net price.
        /// </value>
        [DataMember]
        public Decimal NetPrice { get; set; }

        /// <summary>
        /// Gets or sets the net price total.
        /// </summary>
        /// <value>
        /// The net price total.
        /// </value>
        [DataMember]
        public Decimal NetPriceTotal { get; set; }

        /// <summary>
        /// Gets or sets the gross price.
        /// </summary>
        /// <value>
        /// The gross price.
        /// </value>
        [DataMember]
        public Decimal GrossPrice { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        [DataMember]
        public String Text { get; set; }

        /// <summary>
        /// Gets or sets the gross price total.
        /// </summary>
        /// <value>
        /// The gross price total.
        /// </value>
        [DataMember]
        public Decimal GrossPriceTotal { get; set; }

        /// <summary>
        /// Gets or sets the net purchase price total.
        /// </summary>
        /// <value>
        /// The net purchase price total.
        /// </value>
        [DataMember]
        public Decimal NetPurchasePriceTotal { get; set; }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        [DataMember]
        public Int32 State { get; set; }
    }
}
