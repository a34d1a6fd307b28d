/*
 * Stores one ordered entry of a receipt's project layout: its title, kind, file bytes, preview
 * image and a flag for PDF generation.
 */
using System.ComponentModel.DataAnnotations;
using Bradefen.Data.Entities.Sales.CustomerAssets.Projects;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.Receipts;

namespace Bradefen.Data.Entities.Sales.Receipts.Projects;

public class ReceiptProjectLayoutItem : DBEntity
{
    /// <summary>
    /// Paired with ReceiptI3D, so one entry type can refer to receipts of any kind.
    /// </summary>
    public virtual BradefenObjectKindNumeric ReceiptKind { get; set; }

    public virtual int ReceiptI3D { get; set; }

    public virtual int LayoutOrder { get; set; }

    public virtual string? Title { get; set; }

    public virtual ReceiptProjectLayoutItemKind LayoutKind { get; set; }

    public virtual byte[]? FileData { get; set; }

    public virtual byte[]? PreviewImage { get; set; }

    public virtual bool IsSelectedForPdfGeneration { get; set; }
}
