using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
    /// <summary>
    /// Data contract recording when a chat member last viewed the chat.
    /// </summary>
    [DataContract]
    public class ChatMemeberLastiewedHistoryDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the corresponding <see cref="ChatMemeberDTO.I3D"/>
        /// </summary>
        [DataMember]
        public int ChatMemeberI3D { get; set; }

        /// <summary>
        /// Gets or sets the date time when last viewed
        /// </summary>
        [DataMember]
        public DateTime LastViewed { get; set; }
    }
}
