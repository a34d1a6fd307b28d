/*
 * Stores six bookkeeping account numbers for one material group in one branch: revenue and
 * expense, each for domestic, EU and overseas business, all held as plain int values.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Warehousing.InventoryManagement
{
    [Serializable]
    public class MaterialBranchAccount : DBEntity
    {
        public virtual int MaterialGroupI3D { get; set; }

        public virtual int BranchI3D { get; set; }

        public virtual int RevenueAccount { get; set; }

        public virtual int RevenueAccountEU { get; set; }

        public virtual int RevenueAccountOverseas { get; set; }

        public virtual int ExpenseAccount { get; set; }

        public virtual int ExpenseAccountEU { get; set; }

        public virtual int ExpenseAccountOverseas { get; set; }

        public virtual IList<MaterialBranchAccount> MaterialBranchAccountList { get; set; }
    }
}
