using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// HelpdeskI3D is nullable, so a missing helpdesk arrives as null rather than 0.
    /// </summary>
    [DataContract]
    public class SaveTimeRecordingCommentForHelpdeskRequest
    {
        /// <summary>
        /// Gets/Sets the helpdesk i3d value
        /// </summary>
        [DataMember]
        public int? HelpdeskI3D { get; set; }
        /// <summary>
        /// Gets/Sets the comment to store for a specific helpdesk
        /// </summary>
        [DataMember]
        public string Comment { get; set; }
    }
}
