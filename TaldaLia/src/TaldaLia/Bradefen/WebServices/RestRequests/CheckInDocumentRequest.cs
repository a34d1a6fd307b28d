/*
 * Checks a document back in by its DocumentI3D, carrying the file content as raw bytes.
 */
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    #region using

    using System.Runtime.Serialization;

    #endregion

    [DataContract]
    public class CheckInDocumentRequest
    {
        [DataMember]
        public int DocumentI3D { get; set; }

        [DataMember]
        public byte[] FileData { get; set; }
    }
}
