using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing
{
    /// <summary>
    /// Data
    /// </summary>
    [DataContract]
    public class ForeignArticleTextDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Gets or sets the ForeignArticleText ArticleI3D.
        /// </summary>
        [DataMember]
        public int ArticleI3D { get; set; }
        /// <summary>
        /// Gets or sets the ForeignArticleText CountryI3D.
        /// </summary>
        [DataMember]
        public int? CountryI3D { get; set; }
        /// <summary>
        /// Gets or sets the ForeignArticleText Description.
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        #endregion
    }
}
