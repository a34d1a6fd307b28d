/*
 * Carries the new file content as raw bytes for the document given by DocumentI3D.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    #endregion

    public class AddNewDocumentVersionRequest
    {
        public int DocumentI3D { get; set; }

        public byte[] NewFileData { get; set; }
    }
}
