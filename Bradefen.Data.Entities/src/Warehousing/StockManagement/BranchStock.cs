/*
 * Links a branch to a stock with default and state codes; every field except the key is nullable,
 * so a row may leave any of them unset.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Warehousing.StockManagement
{
    [Serializable]
    public class BranchStock : PersistedEntity
    {
        public virtual int I3D { get; set; }

        public int? BranchI3D { get; set; }

        public int? StockI3D { get; set; }

        public int? IsDefault { get; set; }

        public int? State { get; set; }
    }
}
