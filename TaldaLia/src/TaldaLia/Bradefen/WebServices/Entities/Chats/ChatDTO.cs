using Bradefen.Interfaces;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
    /// <summary>
    /// Chat contract; the members list is created empty by the constructor.
    /// </summary>
    [DataContract]
    public class ChatDTO : BaseDTO
    {
        /// <summary>
        /// auto ctor
        /// </summary>
        public ChatDTO()
        {
            //init members
            Members = new List<ChatMemberDTO>();
        }

        /// <summary>
        /// Gets or sets the corresponding <see cref="BradefenObjectKindNumeric"/>
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        /// <summary>
        /// Gets or sets the object i3d
        /// </summary>
        [DataMember]
        public int? ObjectI3D { get; set; }

        /// <summary>
        /// Gets or sets the name of the chat if present, otherwise use display name list
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the chat members
        /// </summary>
        [DataMember]
        public List<ChatMemberDTO> Members { get; set; }
    }
}
