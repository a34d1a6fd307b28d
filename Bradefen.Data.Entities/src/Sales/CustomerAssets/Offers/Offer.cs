/*
 * Concrete offer head; its state comes entirely from OfferBase.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

public class Offer : OfferBase
{
}
