/*
 * Extends the credit voucher with an OriginalI3D id and inherits everything else unchanged,
 * including the item handling and the fixed ReceiptKind.
 */
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.CreditVouchers;
using System;

namespace Bradefen.Data.Entities.Sales.Receipts.CreditVouchers;

public class ReceiptCreditVoucherVersion : ReceiptCreditVoucher, IReceiptCreditVoucherVersion
{
    #region Version Specific
    public virtual int OriginalI3D
    {
        get;
        set;
    }
    #endregion
}
