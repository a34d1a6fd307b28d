/*
 * Records which workstation and which file path hold the lock when a document is checked out.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    public class CheckOutDocumentRequest
    {
        public int DocumentI3D { get; set; }

        public string LockedByWorkstation { get; set; }

        public string LockedFilePath { get; set; }
    }
}
