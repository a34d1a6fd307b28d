using System;

namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// TradeDistributor object.
    /// </summary>
    [Serializable]
    public class TradeDistributor : PersistedEntity
    {
        /// <summary>
        /// I3D
        /// </summary>
        virtual public int I3D { get; set; }

        /// <summary>
        /// Distributor-name
        /// </summary>
        virtual public string Name { get; set; }

        /// <summary>
        /// Priority
        /// </summary>
        virtual public int Priority { get; set; }
    }
}
