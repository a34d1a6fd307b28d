using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
    /// <summary>
    /// Data contract for one chat message; deletion is a flag, so the message stays and is only
    /// marked.
    /// </summary>
    [DataContract]
    public class ChatMessageDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the chat i3d
        /// </summary>
        [DataMember]
        public int ChatI3D { get; set; }

        /// <summary>
        /// Gets or sets the chat member i3d
        /// </summary>
        [DataMember]
        public int MemberI3D { get; set; }

        /// <summary>
        /// Gets or sets the creation date
        /// </summary>
        [DataMember]
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// Gets or sets the change at date
        /// </summary>
        [DataMember]
        public DateTime ChangedAt { get; set; }

        /// <summary>
        /// Gets or sets whether the message is deleted
        /// </summary>
        [DataMember]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the message itself
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the update count corresponding to <see cref="Chat.UpdateCount"/>
        /// </summary>
        [DataMember]
        public int UpdateCount { get; set; }

        /// <summary>
        /// The message kind
        /// </summary>
        [DataMember]
        public ChatMessageKind MessageKind { get; set; }

        /// <summary>
        /// Not nullable, so zero stands for a message with no attached document.
        /// </summary>
        [DataMember]
        public int DocumentI3D { get; set; }


    }
}
