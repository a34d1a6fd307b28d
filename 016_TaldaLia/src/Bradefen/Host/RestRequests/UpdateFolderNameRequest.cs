using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BradefenWebserviceProt;
using Bradefen.Interfaces.BradefenWebsuiteEnvironment;
using System.ServiceModel.Web;
using RestResult = Bradefen.Interfaces.BradefenWebsuiteEnvironment.RestResult;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// All public properties are serialized by name.
    /// </summary>
    public class UpdateFolderNameRequest
    {
        public int DirectoryI3D { get; set; }
        public string Name { get; set; }
    }
}
