/*
 * Compact offer line; everything comes from ReceiptItemCompactBase.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

public class OfferItemCompact : ReceiptItemCompactBase
{
}
