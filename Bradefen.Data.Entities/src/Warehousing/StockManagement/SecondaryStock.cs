using System;
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces.Warehousing.StockManagement;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    /// <summary>
    /// Full warehouse record with creator and last editor as Employee references;
    /// SecondaryStockLight reads the same key, state, number and description without them.
    /// </summary>
    [Serializable]
    public class SecondaryStock : PersistedEntity, ISecondaryStock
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
        ///   <para>Represents the related cost center.</para>
        /// </summary>
        public virtual int CostCenter { get; set; }

        /// <summary>
        ///   <para>Represents the creation date of the warehouse.</para>
        /// </summary>
        public virtual DateTime? CreationDate { get; set; }

        /// <summary>
        ///   <para>Represents the creator of the warehouse.</para>
        /// </summary>
        public virtual Employee CreatedFrom { get; set; }

        /// <summary>
        ///   <para>Represents the date the warehouse was changed last.</para>
        /// </summary>
        public virtual DateTime? ChangedDate { get; set; }

        /// <summary>
        ///   <para>Represents the employee that last changed this warehouse.</para>
        /// </summary>
        public virtual Employee ChangedFrom { get; set; }

        /// <summary>
        ///   <para>Determines whether the purchase prices are loaded from an other warehouse or from this one.</para>
        /// </summary>
        public virtual bool OwnPurchasePrice { get; set; }
    }
}
