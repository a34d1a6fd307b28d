/*
 * Request body carrying a DocumentI3D and the raw file bytes for it.
 */
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    public class UpdateDocumentRequest {
        public int DocumentI3D { get; set; }
        public byte[] FileData { get; set; }
    }
}
