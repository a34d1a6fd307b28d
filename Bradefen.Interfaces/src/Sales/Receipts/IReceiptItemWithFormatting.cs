/*
 * Receipt item layout data: rich text, indent, group ID, nullable expanded state, billing
 * part-list flag and visibility.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithFormatting : IReceiptItemBase
    {
        string RichText { get; set; }
        int Indent { get; set; }
        int GroupID { get; set; }
        bool? Expanded { get; set; }
        bool IsBillingPartList { get; set; }
        ReceiptItemVisibility Visible { get; set; }
    }
}
