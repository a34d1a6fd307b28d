/*
 * Describes one account type by name, kind, and active and favorite flags.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountTypeDTO : BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The kind is an enum, so sending a value outside its defined members can fail
        /// deserialization.
        /// </summary>
        [DataMember]
        public AccountTypeKind Kind { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsFavorite { get; set; }
    }
}
