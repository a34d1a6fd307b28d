/*
 * Holds a customer integer, a nullable asset item integer and an asset type string.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetPasswordManagementListRequest
    {
        public int CustomerI3D { get; set; }

        public int? AssetItemI3D { get; set; }

        public string AssetType { get; set; }
    }
}
