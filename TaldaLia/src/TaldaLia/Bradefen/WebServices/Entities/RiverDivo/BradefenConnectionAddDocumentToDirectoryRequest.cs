/*
 * Request carrying a file name, its raw bytes and the target directory ID, which ToBradefenDto
 * turns into the host's AddDocumentToDirectoryRequest.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionAddDocumentToDirectoryRequest
    {
        [DataMember]
        public int DirectoryID { get; set; }

        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public byte[] FileData { get; set; }

        /// <summary>
        /// Copies the three members one-to-one. FileData is handed over as the same array
        /// reference, so later changes to the buffer show in both objects.
        /// </summary>
        public global::Bradefen.Host.RestRequests.AddDocumentToDirectoryRequest ToBradefenDto()
        {
            return new global::Bradefen.Host.RestRequests.AddDocumentToDirectoryRequest
            {
                DirectoryID = DirectoryID,
                Filename = Filename,
                FileData = FileData,
            };
        }
    }
}
