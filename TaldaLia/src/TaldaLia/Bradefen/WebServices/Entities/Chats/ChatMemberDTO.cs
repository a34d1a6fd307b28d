using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Chats
{
    /// <summary>
    /// Data contract for one chat member, tied to an employee by EmployeeI3D.
    /// </summary>
    [DataContract]
    public class ChatMemberDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the display name of chat member
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the corresponding <see cref="Personal.I3D"/>
        /// </summary>
        [DataMember]
        public int EmployeeI3D { get; set; }
    }
}
