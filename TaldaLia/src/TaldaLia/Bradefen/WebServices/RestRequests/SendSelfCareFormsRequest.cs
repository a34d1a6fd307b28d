using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Mail.Templates;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// The mail and the form i3ds travel together. TicketI3D is a plain int, so an unset ticket is
    /// sent as 0. A duplicate i3d stays in the list.
    /// </summary>
    [DataContract]
    public class SendSelfCareFormsRequest
    {
        /// <summary>
        /// Gets/Sets the TicketI3D of the related support ticket
        /// </summary>
        [DataMember]
        public int TicketI3D { get; set; }
        /// <summary>
        /// Gets/Sets the MailDTO which should be used to send the selected self care forms
        /// </summary>
        [DataMember]
        public MailDTO Mail { get; set; }
        /// <summary>
        /// Gets/Sets a list of self care form i3ds which should be sent within the mail
        /// </summary>
        [DataMember]
        public List<int> SelfCareFormsI3Ds { get; set; }

    }
}
