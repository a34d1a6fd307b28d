using System;

namespace Bradefen.Data.Entities.TradePool
{
    /// <summary>
    /// TradeCustomerSalutation object.
    /// </summary>
    [Serializable]
    public class TradeCustomerSalutation : PersistedEntity
    {
        /// <summary>
        /// I3D
        /// </summary>
        virtual public int I3D { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        virtual public string Description { get; set; }
    }
}
