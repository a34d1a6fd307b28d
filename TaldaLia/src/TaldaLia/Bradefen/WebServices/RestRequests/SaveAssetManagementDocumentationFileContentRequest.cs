using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Carries the full file content, not a delta. It is base64 encoded on the wire, so a 3 MB file
    /// takes about 4 MB.
    /// </summary>
    [DataContract]
    public class SaveAssetManagementDocumentationFileContentRequest
    {
        /// <summary>
        /// Gets/Sets the i3d of a specific file
        /// </summary>
        [DataMember]
        public int FileI3D { get; set; }
        /// <summary>
        /// Gets/Sets the content of a specific file
        /// </summary>
        [DataMember]
        public byte[] Content { get; set; }
    }
}
