using System.Runtime.Serialization;
using Bradefen.Interfaces.Administration.FileManagement;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// DMSUniqueID is a string, so any external id format fits. DMSType is sent as the enum's zero
    /// value if unset.
    /// </summary>
    [DataContract]
    public class SetDocumentAsSyncedToDMSRequest
    {
        /// <summary>
        /// Gets/Sets the i3d of the document
        /// </summary>
        [DataMember]
        public int I3D { get; set; }
        /// <summary>
        /// Gets/Sets the id in the external DMS system
        /// </summary>
        [DataMember]
        public string DMSUniqueID { get; set; }
        /// <summary>
        /// Gets/Sets the DMS system
        /// </summary>
        [DataMember]
        public DMSSyncType DMSType { get; set; }
    }
}
