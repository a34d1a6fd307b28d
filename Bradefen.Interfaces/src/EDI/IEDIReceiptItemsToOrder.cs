/*
 * Links one receipt line to one order position and records how much of the line's quantity is
 * applied there.
 */
namespace Bradefen.Interfaces.EDI
{
    public interface IEDIReceiptItemsToOrder : IBaseEntity
    {
        int EDIReceiptItemsI3D { get; set; }
        int OrderPosI3D { get; set; }
        decimal AppliedQuantity { get; set; }
        EDIBradefenArticleKind BradefenArticleKind { get; set; }
    }
}
