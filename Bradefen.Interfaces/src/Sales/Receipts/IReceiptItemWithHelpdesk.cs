/*
 * Receipt item optionally linked to a helpdesk by nullable key.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptItemWithHelpdesk : IReceiptItemBase
    {
        int? HelpdeskI3D { get; set; }
    }
}
