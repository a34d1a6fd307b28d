/*
 * Nullable customer, device and application IDs; any may be omitted as null.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementVendorsByIdRequest
    {
        public int? customerID { get; set; }

        public int? deviceID { get; set; }

        public int? applicationID { get; set; }
    }
}
