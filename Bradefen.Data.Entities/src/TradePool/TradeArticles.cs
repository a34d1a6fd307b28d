using System;

namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// TradeArticles object.
    /// </summary>
    [Serializable]
    public class TradeArticles : PersistedEntity
    {
        /// <summary>
        /// Distributor's manufacturer code
        /// </summary>
        virtual public string HerstCode { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        virtual public string Description { get; set; }

        /// <summary>
        /// EAN-Code
        /// </summary>
        virtual public string EAN { get; set; }

        /// <summary>
        /// Minimum-Price
        /// </summary>
        virtual public decimal Min { get; set; }

        /// <summary>
        /// Maximum-Price
        /// </summary>
        virtual public decimal Max { get; set; }

        /// <summary>
        /// Difference-Price
        /// </summary>
        virtual public decimal Difference
        {
            // Percentage by which Max exceeds Min, e.g. Min 80, Max 100 gives 100 / 80 * 100 - 100
            // = 25.
            get
            {
                // Min of 0 has no defined percentage, so 0 is returned.
                if (this.Min == 0)
                {
                    return 0;
                }
                return 100 / this.Min * this.Max - 100;
            }
        }

        /// <summary>
        /// Last Change
        /// </summary>
        virtual public DateTime ChangeDateTime { get; set; }

        /// <summary>
        /// TradeArticleDetails of TradeArticles (1:0..1)
        /// </summary>
        virtual public TradeArticleDetails TradeArticleDetails { get; set; }

        /// <summary>
        /// TradeDistributor of TradeArticles (N:1)
        /// </summary>
        virtual public TradeDistributor TradeDistributor { get; set; }
    }
}
