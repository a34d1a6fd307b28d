using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BradefenWebserviceProt;
using Bradefen.Interfaces.BradefenWebsuiteEnvironment;
using RestResult = Bradefen.Interfaces.BradefenWebsuiteEnvironment.RestResult;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Every public property is serialized, so FileData carries the whole file in the message.
    /// </summary>
    public class UpdateDocumentRequest {
        public int DocumentI3D { get; set; }
        public byte[] FileData { get; set; }
    }
}
