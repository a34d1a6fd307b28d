/*
 * Records one EDI processing event: the multidistributor, an optional distributor, the file name,
 * an optional receipt log kind and receipt key, a state, a comment, the employee key and the
 * creation time.
 */
using System;

using Bradefen.Data.Entities.Sales.Receipts;
using Bradefen.Interfaces.EDI;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.Entities.EDI
{
    public class EDIManagementLog : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Kept as an entity reference, while the distributor is kept only as a nullable key.
        /// </summary>
        public virtual EDIMultidistributors Multidistributor { get; set; }

        public virtual int? DistributorI3D { get; set; }

        public virtual string FileName { get; set; }

        public virtual ReceiptLogKind? EDIReceiptLogKind { get; set; }

        public virtual int? ReceiptI3D { get; set; }

        public virtual EDILogState State { get; set; }

        public virtual string Comment { get; set; }

        public virtual int? EmployeeI3D { get; set; }

        public virtual DateTime CreatedDate { get; set; }

        #endregion
    }
}
