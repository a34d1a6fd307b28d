using System;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity for ArticleEANCode
    /// </summary>
    [Serializable()]
    public class ArticleEANCodeDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the article i3d.
        /// </summary>
        /// <value>
        /// The article i3d.
        /// </value>
        public Int32 ArticleI3D
        {
            // This type has no DataContract attribute, so any DataMember attribute added to these
            // properties has no effect until the class gets one.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the ean code.
        /// </summary>
        /// <value>
        /// The ean code.
        /// </value>
        public String EanCode
        {
            // The EAN code is kept as text, so leading zeros are preserved, which an integer type
            // would drop.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>
        /// The quantity.
        /// </value>
        public Double Quantity
        {
            // The quantity is a Double here, while the history types use Decimal, so values
            // converted between them can pick up rounding differences.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public Int32 State
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the EanCodeBase.
        /// </summary>
        /// <value>
        /// The EanCodeBase.
        /// </value>
        public String EanCodeBase
        {
            get;
            set;
        }
    }
}
