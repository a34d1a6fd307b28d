using System;
using Bradefen.Data.Entities.Warehousing.InventoryManagement;

namespace Bradefen.Data.Entities.BranchArea
{
    /// <summary>
    /// Enthält welche Erlös- und Auafwandskonten an eine Niederlassung hinterlegt sind.
    /// </summary>
    [Serializable]
    public class MaterialGroupBranchRevenueAndExpenseAccount : DBEntity
    {
        #region Public Properties

        /// <summary>
        /// Die Materialgruppe zu dem die Konten hinterlegt sein soll
        /// </summary>
        public virtual MaterialGroup MaterialGroup { get; set; }

        /// <summary>
        /// Auf welcher Niederlassung ist dieses Konto hinterlegt
        /// </summary>
        public virtual BaseBranch Branch { get; set; }

        /// <summary>
        /// Erlöskonto
        /// </summary>
        public virtual int RevenueAccount { get; set; }

        /// <summary>
        /// Erlöskonto EU
        /// </summary>
        public virtual int RevenueAccountEU { get; set; }

        /// <summary>
        /// Erlöskonto Drittland
        /// </summary>
        public virtual int RevenueAccountOverseas { get; set; }

        /// <summary>
        /// Erlöskonto, Reverse-Charge
        /// </summary>
        public virtual int RcRevenueAccount { get; set; }

        /// <summary>
        /// Aufwandskonto
        /// </summary>
        public virtual int ExpenseAccount { get; set; }

        /// <summary>
        /// Aufwandskonto EU
        /// </summary>
        public virtual int ExpenseAccountEU { get; set; }

        /// <summary>
        /// Aufwandskonto Drittland
        /// </summary>
        public virtual int ExpenseAccountOverseas { get; set; }

        /// <summary>
        /// Verbindlichkeitskonto, Reverse-Charge
        /// </summary>
        public virtual int RcExpenseAccount { get; set; }

        #endregion

        #region SerializableEntities

    /// <summary>
    /// Public parameterless constructor kept so the type can be created by a serializer or mapper;
    /// it sets nothing, so every account number starts at zero and both references start as null.
    /// </summary>
    public MaterialGroupBranchRevenueAndExpenseAccount()
        {

        }

    

    #endregion

}
}
