/*
 * Printer string plus device I3D identifying one printer entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementPrinterByIdentifierRequest
    {
        public string Printer { get; set; }

        public int DeviceI3D { get; set; }
    }
}
