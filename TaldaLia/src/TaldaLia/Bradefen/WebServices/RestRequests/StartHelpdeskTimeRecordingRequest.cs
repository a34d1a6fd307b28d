using System;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// StartDate is nullable, so a caller may omit it and send null. Both flags default to false
    /// and must be set explicitly.
    /// </summary>
    [DataContract]
    public class StartHelpdeskTimeRecordingRequest
    {
        /// <summary>
        /// Gets/Sets the I3D for the helpdesk
        /// </summary>
        [DataMember]
        public int HelpdeskI3D { get; set; }
        /// <summary>
        /// Gets/Sets the StartDate value
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// Gets/Sets the value AddEmployeeAsEditor
        /// </summary>
        [DataMember]
        public bool AddEmployeeAsEditor { get; set; }
        /// <summary>
        /// Gets/Sets the value CreateHistoryEntry
        /// </summary>
        [DataMember]
        public bool CreateHistoryEntry { get; set; }
    }
}
