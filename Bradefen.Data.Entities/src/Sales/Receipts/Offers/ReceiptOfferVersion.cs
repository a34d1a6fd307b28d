/*
 * Extends an offer with OriginalI3D only; unlike the item version, it has no ReceiptVersionI3D.
 */
using Bradefen.Interfaces.Sales.Receipts.Offers;

namespace Bradefen.Data.Entities.Sales.Receipts.Offers;

public class ReceiptOfferVersion : ReceiptOffer, IReceiptOfferVersion
{
    public virtual int OriginalI3D { get; set; }
}
