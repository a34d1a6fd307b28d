using System;


namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// TradeArticleDetails object.
    /// </summary>
    [Serializable]
    public class TradeArticleDetails : BaseEntity
    {
        /// <summary>
        /// Distributor's manufacturer code
        /// </summary>
        virtual public string HerstCode { get; set; }

        /// <summary>
        /// Picture
        /// </summary>
        virtual public string Picture { get; set; }

        /// <summary>
        /// Datasheet
        /// </summary>
        virtual public string Datenblatt { get; set; }

        /// <summary>
        /// TradeArticleDetails of TradeArticles (1:0..1)
        /// </summary>
        virtual public TradeArticles TradeArticle { get; set; }
    }
}
