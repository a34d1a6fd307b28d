/*
 * Boolean access-right flags for the article management user interface, serialized as one data
 * contract so a client receives all of them in a single object. Each flag is a plain bool and
 * defaults to false when not assigned.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public class ArticleManagementUiSettings
    {
        [DataMember]
        public bool HasUserArticleManagementAccessRight { get; set; }
        [DataMember]
        public bool HasUserChangeArticleRight { get; set; }
        [DataMember]
        public bool HasUserCreateNewArticleRight { get; set; }
        [DataMember]
        public bool HasUserChangeArticlePriceRight { get; set; }
        [DataMember]
        public bool HasUserChangeRequiredSerialNumberFlagRight { get; set; }
        [DataMember]
        public bool HasUserTrackArticlesRight { get; set; }
        [DataMember]
        public bool HasUserBookAdditionalStockRight { get; set; }
        [DataMember]
        public bool HasUserReduceStockRight { get; set; }
        [DataMember]
        public bool HasUserStockTransferRight { get; set; }
        [DataMember]
        public bool HasUserArticleNegativBookingRight { get; set; }
        /// <summary>
        /// Text changes in receipts are split across two flags, one for foreign article texts, so
        /// each can be granted independently.
        /// </summary>
        [DataMember]
        public bool HasUserChangeArticleTextInReceiptsRight { get; set; }
        [DataMember]
        public bool HasUserChangeForeignArticleTextInReceiptsRight { get; set; }
        [DataMember]
        public bool HasUserSerialNumberManagementRight { get; set; }
    }
}
