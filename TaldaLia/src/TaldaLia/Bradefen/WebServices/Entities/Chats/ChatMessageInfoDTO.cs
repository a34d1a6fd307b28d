using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
    /// <summary>
    /// Data contract for one member's read state; LastViewed is null when the member has no
    /// recorded view.
    /// </summary>
    [DataContract]
    public class ChatMessageInfoDTO
    {
        /// <summary>
        /// Gets or sets the corresponding <see cref="ChatMember.I3D"/>
        /// </summary>
        [DataMember]
        public int ChatMemberI3D { get; set; }

        /// <summary>
        /// Gets or sets the display name
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the Employee I3D
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }

        /// <summary>
        /// Gets or sets a DateTime 
        /// </summary>
        [DataMember]
        public DateTime? LastViewed { get; set; }
    }
}
