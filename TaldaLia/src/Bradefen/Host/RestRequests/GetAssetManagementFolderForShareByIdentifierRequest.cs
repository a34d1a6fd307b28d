/*
 * Share folder name plus device I3D identifying one shared folder entry.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementFolderForShareByIdentifierRequest
    {
        public string FolderForShare { get; set; }

        public int DeviceI3D { get; set; }
    }
}
