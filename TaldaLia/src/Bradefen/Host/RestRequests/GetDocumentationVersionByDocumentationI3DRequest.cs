/*
 * Documentation I3D plus the version number to fetch.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetDocumentationVersionByDocumentationI3DRequest
    {
        public int DocumentationI3D { get; set; }

        public int Version { get; set; }
    }
}
