/*
 * Motherboard string plus device I3D identifying one motherboard entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementMotherboardByIdentifierRequest
    {
        public string Motherboard { get; set; }

        public int DeviceI3D { get; set; }
    }
}
