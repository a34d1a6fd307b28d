/*
 * One log record for a receipt, identified by kind, I3D and the receipt version it refers to. It
 * stores a log kind, description, date and program version string.
 */
using Bradefen.Data.Entities.EmployeeArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using System;

namespace Bradefen.Data.Entities.Sales.Receipts
{
    public class ReceiptLog : BaseEntity
    {
        public virtual BradefenObjectKindNumeric ReceiptKind { get; set; }
        public virtual int ReceiptI3D { get; set; }
        public virtual int ReceiptVersion { get; set; }
        public virtual ReceiptLogKind Kind { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual string BradefenVersion { get; set; }
        /// <summary>
        /// Held as an EmployeeCompact object, whereas the contact person is only an optional I3D.
        /// </summary>
        public virtual EmployeeCompact Employee { get; set; }
        public virtual int? ContactPersonI3D { get; set; }
    }
}
