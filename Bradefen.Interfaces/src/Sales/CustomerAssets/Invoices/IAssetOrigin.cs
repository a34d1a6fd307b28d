/*
 * Links an asset key to an optional origin key, origin number and origin kind.
 */
namespace Bradefen.Interfaces.Sales.CustomerAssets.Invoices
{
    public interface IAssetOrigin
    {
        int AssetI3D { get; set; }
        int? OriginI3D { get; set; }
        int? OriginNumber { get; set; }
        int? OriginKind { get; set; }
    }
}
