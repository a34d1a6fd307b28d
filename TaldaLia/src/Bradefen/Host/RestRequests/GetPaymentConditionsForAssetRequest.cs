using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// An omitted IsCashAsset arrives as false.
    /// </summary>
    public class GetPaymentConditionsForAssetRequest
    {
        /// <summary>
        /// The type of the asset to get the assets from
        /// </summary>
        public BradefenObjectKindNumeric BradefenObjectKindNumeric { get; set; }

        /// <summary>
        /// Defines if the load point payment condition of the bank accounts should also be returned (thats mostly used in the purchase document but not in the sale documents)
        /// </summary>
        public bool IsCashAsset { get; set; }
    }
}
