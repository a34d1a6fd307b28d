/*
 * Offer item preview whose OfferHeadI3D reads and writes the inherited HeadI3D, exposing one value
 * twice.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets.Offer;

[DataContract]
public class OfferItemPreviewDTO : ReceiptItemBasePreviewDTO
{
    [DataMember]
    public int OfferHeadI3D
    {
        get => HeadI3D;
        set => HeadI3D = value;
    }
}
