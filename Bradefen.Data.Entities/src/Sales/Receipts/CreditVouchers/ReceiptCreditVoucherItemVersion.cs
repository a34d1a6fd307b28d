/*
 * Extends the credit voucher item with two plain ids, OriginalI3D and ReceiptVersionI3D, and
 * inherits every other field unchanged.
 */
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.CreditVouchers;
using System;

namespace Bradefen.Data.Entities.Sales.Receipts.CreditVouchers;

public class ReceiptCreditVoucherItemVersion : ReceiptCreditVoucherItem, IReceiptCreditVoucherItemVersion
{
    #region New Version Properties
    public virtual int OriginalI3D
    {
        get;
        set;
    }

    public virtual int ReceiptVersionI3D
    {
        get;
        set;
    }
    #endregion
}
