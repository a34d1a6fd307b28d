using System;
using Bradefen.Core;

namespace Bradefen.Data.Entities.Administration.Company
{
    /// <summary>
    /// Unlike the other entities in these files, this one derives from PersistedEntity instead of
    /// BaseEntity and declares its own I3D below.
    /// </summary>
    [Serializable]
    public class NumberGroup : PersistedEntity
    {
        /// <summary>
        /// Declared here rather than inherited. MandatorI3D is a plain int and BranchI3D a single
        /// nullable int, so a group belongs to one mandator and to at most one branch; a null
        /// BranchI3D leaves it without a branch. The range, current and interval values are all
        /// nullable and are only described for internal number assignment.
        /// </summary>
        public virtual int I3D { get; set; }

        /// <summary>
        /// 1 = Customer number for accounts
        /// 2 = Supplier number for accounts
        /// 3 = Order date for service contracts
        /// 4 = Job number for assets
        /// 5 = Project number for assets
        /// 6 = Invoice number in the accounting category NOT dedicated to accounts
        /// 7 = Invoice number in the accounting category
        /// 8 = Credit memo number in the "not dedicated to accounts" accounting category
        /// 9 = Credit memo number in the accounting category
        /// 10 = Offer number in the "Not intended for accounts" accounting category
        /// 11 = Offer number in the accounting category
        /// 12 = Order number in the "Not dedicated to accounts" accounting category
        /// 13 = Order number in the accounting category
        /// 14 = Delivery bill number in the "Not intended for accounts" accounting category
        /// 15 = Delivery bill number in the accounting category
        /// 16 = Pickup bill number in the "Not intended for accounts" accounting category
        /// 17 = Pick-up bill number in the accounting category
        /// </summary>
        public virtual int NumberKind { get; set; }

        /// <summary>
        /// Employers
        /// </summary>
        public virtual int MandatorI3D { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        public virtual string Description { get; set; }

        /// <summary>
        /// Area for number groups, with internal number assignment
        /// </summary>
        public virtual int? RangeFrom { get; set; }

        /// <summary>
        /// Area for number groups, with internal number assignment
        /// </summary>
        public virtual int? RangeTo { get; set; }

        /// <summary>
        /// Current number for number groups, with internal number assignment
        /// </summary>
        public virtual int? Current { get; set; }

        /// <summary>
        /// Interval between two numbers for number groups, with internal number assignment
        /// </summary>
        public virtual int? Interval { get; set; }

        /// <summary>
        /// Branch for branch specific number groups
        /// </summary>
        public virtual int? BranchI3D { get; set; }

        /// <summary>
        /// Key for number groups (non-modifiable number groups)
        /// </summary>
        public virtual string Group { get; set; }
    }
}
