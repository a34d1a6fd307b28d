using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    /// <summary>
    /// Reduced warehouse view for lists and lookups; it adds the inventory closed flag and leaves
    /// out the employee references.
    /// </summary>
    [Serializable]
    public class SecondaryStockLight : PersistedEntity
    {
        /// <summary>
        ///   <para>Represents the primary key of the warehouse.</para>
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        ///   <para>Represents the state of the warehouse (active, disabled, closed).</para>
        /// </summary>
        public virtual int State { get; set; }

        /// <summary>
        ///   <para>Represents the number of the warehouse.</para>
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        ///   <para>Represents the description of the warehouse.</para>
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        ///   <para>Determines whether the last inventory has been applied and closed.</para>
        /// </summary>
        public virtual bool InvClosed { get; set; }
    }
}
