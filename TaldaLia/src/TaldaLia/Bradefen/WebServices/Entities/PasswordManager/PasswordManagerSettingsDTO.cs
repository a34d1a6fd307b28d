/*
 * Serializable password manager settings, exchanged as a data contract with four members.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.PasswordManager
{
    [DataContract]
    public class PasswordManagerSettingsDTO
    {
        [DataMember]
        public bool IsPasswordManagerGuidelineManagementActive { get; set; }

        /// <summary>
        /// The value is a count of seconds, and no range is checked here.
        /// </summary>
        [DataMember]
        public int SecondsUntilNewAuthentificationPasswordManagerAccess { get; set; }

        [DataMember]
        public MasterPasswordSaveLocation MasterPasswordSaveLocation { get; set; }

        [DataMember]
        public string MasterPasswordSecureFileName { get; set; }
    }
}
