/*
 * Plain data holder for IAssetOrigin that ties an asset's I3D to an optional origin identifier,
 * number and kind.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.CustomerAssets.Invoices;
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.Sales.CustomerAssets;

public class AssetOrigin : IAssetOrigin
{
    public int AssetI3D { get; set; }

    public int? OriginI3D { get; set; }

    public int? OriginNumber { get; set; }

    public int? OriginKind { get; set; }
}
