using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity for ArticleRmaHistory
    /// </summary>
    [DataContract]
    [Serializable()]
    public class ArticleRmaHistoryDTO : BaseDTO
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
        /// Gets or sets the creationdate.
        /// </summary>
        /// <value>
        /// The creationdate.
        /// </value>
        [DataMember]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        [DataMember]
        public Int32 Quantity { get; set; }

        /// <summary>
        /// Gets or sets the article I3D.
        /// </summary>
        /// <value>
        /// The article I3D.
        /// </value>
        [DataMember]
        public Int32 ArticleI3D { get; set; }

        /// <summary>
        /// Gets or sets the error description.
        /// </summary>
        /// <value>
        /// The error description.
        /// </value>
        [DataMember]
        public String ErrorDescription { get; set; }

        /// <summary>
        /// Gets or sets the changing date.
        /// </summary>
        /// <value>
        /// The changing date.
        /// </value>
        [DataMember]
        public DateTime ChangingDate { get; set; }

        /// <summary>
        /// Gets or sets the ticket I3D.
        /// </summary>
        /// <value>
        /// The ticket I3D.
        /// </value>
        [DataMember]
        public Int32 TicketI3D { get; set; }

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
