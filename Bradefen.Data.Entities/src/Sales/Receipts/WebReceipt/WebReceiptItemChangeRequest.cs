/*
 * A requested change to one receipt item, tied to a receipt PDF document: the change kind and
 * date, an optional new quantity and an optional new article position kind.
 */
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts.WebReceipt;

namespace Bradefen.Data.Entities.Sales.Receipts.WebReceipt;

public class WebReceiptItemChangeRequest : BaseEntity
{
    public virtual int ReceiptPdfDocumentI3D { get; set; }

    public virtual int ReceiptItemI3D { get; set; }

    public virtual ChangeRequestKind ChangeRequestKind { get; set; }

    public virtual decimal? NewQuantity { get; set; }

    public virtual DateTime ChangeDate { get; set; }

	public virtual ReceiptItemArticlePositionKind? ChangedReceiptItemArticlePositionKind { get; set; }
}
