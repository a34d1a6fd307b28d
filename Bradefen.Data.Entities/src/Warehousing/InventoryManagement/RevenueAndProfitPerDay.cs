/*
 * Holds revenue and profit totals for one date, as decimal amounts.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.InventoryManagement
{
    public class RevenueAndProfitPerDay : PersistedEntity
    {
        public virtual DateTime Date { get; set; }

        public virtual decimal Revenue { get; set; }

        public virtual decimal Profit { get; set; }
    }
}
