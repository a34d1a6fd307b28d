/*
 * Single flag telling whether the asset is a customer asset.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetDeliveryConditionsForAssetRequest
    {
        public bool IsCustomerAsset { get; set; }
    }
}
