using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity for 'ArticleAutoEOLModel'
    /// </summary>
    [DataContract]
    public class ArticleAutoEOLModelDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the checked.
        /// </summary>
        /// <value>
        /// The checked.
        /// </value>
        [DataMember]
        public Int32 Checked { get; set; }

        /// <summary>
        /// Gets or sets the article code.
        /// </summary>
        /// <value>
        /// The article code.
        /// </value>
        [DataMember]
        public String ArticleCode { get; set; }

        /// <summary>
        /// Gets or sets the Eol Auto.
        /// </summary>
        /// <value>
        /// The Eol Auto.
        /// </value>
        [DataMember]
        public Int32 EOLAuto { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [DataMember]
        public Double Amount { get; set; }

        /// <summary>
        /// Gets or sets the Date to Eol.
        /// </summary>
        /// <value>
        /// The Eol.
        /// </value>
        [DataMember]
        public DateTime RohEKDatum { get; set; }

        /// <summary>
        /// Gets or sets the product maincategory.
        /// </summary>
        /// <value>
        /// The product maincategory.
        /// </value>
        [DataMember]
        public String ProductMaincategory { get; set; }


        /// <summary>
        /// Gets or sets the subcategory.
        /// </summary>
        /// <value>
        /// The subcategory.
        /// </value>
        [DataMember]
        public String ProductSubcategory { get; set; }
    }
}
