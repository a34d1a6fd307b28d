using System;

namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// TradeDistributor Mapping
    /// </summary>
    [Serializable]
    public class TradeDistributorMapping : PersistedEntity
    {
        /// <summary>
        /// I3D
        /// </summary>
        virtual public int I3D { get; set; }

        /// <summary>
        /// Distributor-name
        /// </summary>
        virtual public string DistributorName { get; set; }

        /// <summary>
        /// Distributor-ID (N:1)
        /// </summary>
        virtual public TradeDistributor TradeDistributor { get; set; }
    }
}
