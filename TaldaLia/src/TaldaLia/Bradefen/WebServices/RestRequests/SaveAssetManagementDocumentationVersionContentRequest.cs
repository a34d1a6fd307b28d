using Bradefen.Data.WebServices.Monitoring;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Same shape as the file content request, but keyed by a version i3d rather than a file i3d.
    /// </summary>
    [DataContract]
    public class SaveAssetManagementDocumentationVersionContentRequest
    {
        /// <summary>
        /// Gets/Sets the i3d of a specific version file
        /// </summary>
        [DataMember]
        public int VersionI3D { get; set; }
        /// <summary>
        /// Gets/Sets the content of the version file
        /// </summary>
        [DataMember]
        public byte[] Content { get; set; }
    }
}
