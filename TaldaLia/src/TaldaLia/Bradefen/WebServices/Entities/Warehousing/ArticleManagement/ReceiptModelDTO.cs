using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Contains information about a receipt model
    /// </summary>
    [DataContract]
    public class ReceiptModelDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the number of the receipt model
        /// </summary>
        [DataMember]
        public Int32 Number { get; set; }
        /// <summary>
        /// Gets or sets the caption of the receipt model
        /// </summary>
        [DataMember]
        public string Caption { get; set; }
        /// <summary>
        /// Gets or sets the position of the receipt model
        /// </summary>
        [DataMember]
        public Int32 Pos { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the head
        /// </summary>
        [DataMember]
        public Int32 HeadI3D { get; set; }
        /// <summary>
        /// Gets or sets the I3D of the article
        /// </summary>
        [DataMember]
        public Int32 ArticleI3D { get; set; }
        /// <summary>
        /// Gets or sets the article code
        /// </summary>
        [DataMember]
        public String ArticleCode { get; set; }
        /// <summary>
        /// Gets or sets the EK of the model
        /// </summary>
        [DataMember]
        public Double EK { get; set; }
        /// <summary>
        /// Gets or sets the kind of receipt
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
        /// <summary>
        /// Gets or sets the version of the model
        /// </summary>
        [DataMember]
        public Int32 Version { get; set; }
        /// <summary>
        /// Gets or sets if the model is checked
        /// </summary>
        [DataMember]
        public bool IsChecked { get; set; }
    }
}
