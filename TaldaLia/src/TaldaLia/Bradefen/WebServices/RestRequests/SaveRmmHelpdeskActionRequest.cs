using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Description and Solution each have a separate RTF counterpart. The type sends whichever
    /// members are set and never derives one from the other. HelpdeskI3D is a plain int, so a
    /// request without a helpdesk sends 0, not null.
    /// </summary>
    [DataContract]
    public class SaveRmmHelpdeskActionRequest
    {
        /// <summary>
        /// Gets/Sets the possible i3d of the helpdesk the action should be related to
        /// </summary>
        [DataMember]
        public int HelpdeskI3D { get; set; }
        /// <summary>
        /// Gets/Sets the action performed by the helpdesk, mostly a action url which can also be invoked
        /// </summary>
        [DataMember]
        public string Action { get; set; }
        /// <summary>
        /// Gets/Sets the description of the helpdesk action
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Gets/Sets the caption which is displayed as action button
        /// </summary>
        [DataMember]
        public string Caption { get; set; }
        /// <summary>
        /// Gets/Sets the receiver this action was send to, most the case this is an RMM to manage solution and actions
        /// </summary>
        [DataMember]
        public string Receiver { get; set; }
        /// <summary>
        /// Gets/Sets the solution of belonging to the action performed
        /// </summary>
        [DataMember]
        public string Solution { get; set; }
        /// <summary>
        /// Gets/Sets the rtf description
        /// </summary>
        [DataMember]
        public string DescriptionRTF { get; set; }
        /// <summary>
        /// Gets/Sets the rtf solution
        /// </summary>
        [DataMember]
        public string SolutionRTF { get; set; }
    }
}
