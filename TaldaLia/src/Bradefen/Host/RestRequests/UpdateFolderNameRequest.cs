/*
 * Request body with a DirectoryI3D and the new Name for that folder.
 */
using Bradefen.Interfaces.Administration.Settings;
using System.ServiceModel.Web;

namespace Bradefen.Host.RestRequests
{
    public class UpdateFolderNameRequest
    {
        public int DirectoryI3D { get; set; }
        public string Name { get; set; }
    }
}
