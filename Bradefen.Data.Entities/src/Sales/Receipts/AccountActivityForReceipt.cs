/*
 * Links one receipt, held only by kind, I3D and number, to a full AccountActivity object.
 */
using Bradefen.Data.Entities.Accounts.Activities;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Receipts
{
    public class AccountActivityForReceipt : BaseEntity
    {
        public virtual BradefenObjectKindNumeric ReceiptKind { get; set; }
        public virtual int ReceiptI3D { get; set; }
        public virtual int ReceiptNumber { get; set; }
        public virtual AccountActivity AccountActivity { get; set; }
    }
}
