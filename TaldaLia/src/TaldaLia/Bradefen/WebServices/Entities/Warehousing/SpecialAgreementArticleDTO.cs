using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing
{
    /// <summary>
    /// Date, der für die SpecialAgreementArticle-Funktionalitäten verwendet wird.
    /// </summary>
    [DataContract]
    public class SpecialAgreementArticleDTO : BaseDTO
    {
        #region Properties
	 
	    /// <summary>
	    /// Gets or sets the Article.
	    /// </summary>
	    [DataMember]
        public ArticleDTO Article { get; set; }

        /// <summary>
        /// Gets or sets the article desc.
        /// </summary>
        [DataMember]
        public string ArticleDescription { get; set; }
	 
	    /// <summary>
	    /// Gets or sets the SpecialAgreementI3D.
	    /// </summary>
	    [DataMember]
        public int SpecialAgreementI3D { get; set; }

	    /// <summary>
	    /// Gets or sets the SpecialAgreementEK.
	    /// </summary>
	    [DataMember]
        public double SpecialAgreementEK { get; set; }

        /// <summary>
        /// Gets or sets the SpecialAgreement State.
        /// </summary>
        [DataMember]
        public int State { get; set; }

        /// <summary>
        /// Gets or sets the Manufactor code.
        /// </summary>
        [DataMember]
        public string ManufactorCode { get; set; }

        /// <summary>
        /// Gets or sets the EKAmount1.
        /// </summary>
        [DataMember]
        public double EKAmount1 { get; set; }

        /// <summary>
        /// Gets or sets the EKPrice1.
        /// </summary>
        [DataMember]
        public double EKPrice1 { get; set; }

        /// <summary>
        /// Gets or sets the EKAmount2.
        /// </summary>
        [DataMember]
        public double EKAmount2 { get; set; }

        /// <summary>
        /// Gets or sets the EKPrice2.
        /// </summary>
        [DataMember]
        public double EKPrice2 { get; set; }

        /// <summary>
        /// Gets or sets the EKAmount3.
        /// </summary>
        [DataMember]
        public double EKAmount3 { get; set; }

        /// <summary>
        /// Gets or sets the EKPrice3.
        /// </summary>
        [DataMember]
        public double EKPrice3 { get; set; }

        /// <summary>
        /// Gets or sets the EKAmount4.
        /// </summary>
        [DataMember]
        public double EKAmount4 { get; set; }

        /// <summary>
        /// Gets or sets the EKPrice4.
        /// </summary>
        [DataMember]
        public double EKPrice4 { get; set; }

        /// <summary>
        /// Gets or sets the EKAmount5.
        /// </summary>
        [DataMember]
        public double EKAmount5 { get; set; }

        /// <summary>
        /// Gets or sets the EKPrice5.
        /// </summary>
        [DataMember]
        public double EKPrice5 { get; set; }
	    #endregion
    }
}
