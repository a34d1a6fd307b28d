using System;

namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// Trade Articles Class Mapping
    /// </summary>
    [Serializable]
    public class TradeArticleClasses : PersistedEntity
    {
        /// <summary>
        /// Distributor's manufacturer code
        /// </summary>
        public virtual string HerstCode { get; set; }

        /// <summary>
        /// Warengruppe
        /// </summary>
        public virtual string Class { get; set; }

        /// <summary>
        /// 1. Sub-Warengruppe
        /// </summary>
        public virtual string Subclass1 { get; set; }

        /// <summary>
        /// 2. Sub-Warengruppe
        /// </summary>
        public virtual string Subclass2 { get; set; }

        /// <summary>
        /// Last Change
        /// </summary>
        public virtual DateTime ChangeDateTime { get; set; }

        /// <summary>
        /// Distributor (N:1)
        /// </summary>
        public virtual TradeDistributor TradeDistributor { get; set; }        
    }
}
