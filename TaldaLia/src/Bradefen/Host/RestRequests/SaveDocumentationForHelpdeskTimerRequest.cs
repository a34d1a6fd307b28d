/*
 * Request pairing a documentation DTO with a helpdesk timer key, without data-contract attributes.
 */
using Bradefen.Data.WebServices.DocumentationArea;

namespace Bradefen.Host.RestRequests
{
    public class SaveDocumentationForHelpdeskTimerRequest
    {
        public DocumentationDTO Documentation { get; set; }
        public int HelpdeskTimerI3D { get; set; }
    }
}
