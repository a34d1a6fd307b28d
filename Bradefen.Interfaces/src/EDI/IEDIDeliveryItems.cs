/*
 * Declares tracking fields for EDI delivery items; PackageQuantity is nullable, so it may be
 * absent.
 */
namespace Bradefen.Interfaces.EDI
{
    public interface IEDIDeliveryItems
    {
        string TrackingName { get; set; }
        string TrackingNumber { get; set; }
        string TrackingURL { get; set; }
        int? PackageQuantity { get; set; }
    }
}
