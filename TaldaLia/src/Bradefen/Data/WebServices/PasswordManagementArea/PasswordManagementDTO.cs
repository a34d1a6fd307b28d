/*
 * Carries one password-management entry as a data contract. It holds a username, a comment, the
 * entry's type, and who last changed the entry and when. No password value is among its members.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.PasswordManagementArea
{
    [DataContract]
    public class PasswordManagementDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Comment { get; set; }

        /// <summary>
        /// The type is sent as both a key and a display string, so a reader can show it without a
        /// second lookup.
        /// </summary>
        [DataMember]
        public int PasswordManagementTypeI3D { get; set; }

        [DataMember]
        public string PasswordManagementType { get; set; }

        [DataMember]
        public string LastChangedUsername { get; set; }

        /// <summary>
        /// Nullable, so an entry that was never changed can be sent without a date.
        /// </summary>
        [DataMember]
        public DateTime? LastChangedDateTime { get; set; }
    }
}
