/*
 * Carries a document id and new file content, and Create turns them into an UpdateDocumentRequest.
 */
using System.Runtime.Serialization;
using Bradefen.Host.RestRequests;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverDivo
{
    [DataContract]
    public class BradefenConnectionUpdateDocumentRequest
    {
        #region Properties

        [DataMember]
        public int DocumentI3D
        {
            get;
            set;
        }

        [DataMember]
        public byte[] FileData
        {
            get;
            set;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns a new request on each call. The FileData array is shared by reference, not
        /// copied, so both objects see later changes to its bytes.
        /// </summary>
        public UpdateDocumentRequest Create()
        {
            return new UpdateDocumentRequest
            {
                DocumentI3D = DocumentI3D,
                FileData = FileData,
            };
        }
        #endregion
    }
}
