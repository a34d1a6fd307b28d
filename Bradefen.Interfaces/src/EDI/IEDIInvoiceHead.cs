/*
 * Holds an EDI invoice head's optional delivery list key and delivery-accepted flag.
 */
namespace Bradefen.Interfaces.EDI
{
    public interface IEDIInvoiceHead
    {
        int? BradefenDeliveryListI3D { get; set; }
        bool? IsDeliveryAccept { get; set; }
    }
}
