/*
 * A named template that can be switched active, points at a receipt by kind and id, and has a PDF
 * preview and an optional folder.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Sales.Receipts.Templates;

public class ReceiptTemplate : BaseEntity
{
    public virtual BradefenObjectKindNumeric ReceiptKind { get; set; }

    public virtual int ReceiptI3D { get; set; }

    public virtual ReceiptTemplateFolder Folder { get; set; }

    public virtual byte[] PreviewPdf { get; set; }

    public virtual string Name { get; set; }

    public virtual bool IsActive { get; set; }
}
