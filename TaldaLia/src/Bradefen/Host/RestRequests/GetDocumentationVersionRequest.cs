/*
 * Passes a whole DocumentationDTO, rather than an I3D, together with the version number.
 */
using Bradefen.Data.WebServices.DocumentationArea;

namespace Bradefen.Host.RestRequests
{
    public class GetDocumentationVersionRequest
    {
        public DocumentationDTO Documentation { get; set; }

        public int Version { get; set; }
    }
}
