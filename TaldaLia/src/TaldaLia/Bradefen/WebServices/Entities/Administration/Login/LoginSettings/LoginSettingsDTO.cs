/*
 * Login settings: a mandatory domain login flag and an integer DeactivateUserAccountAfter, both
 * non-nullable.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Login.LoginSettings
{
    [DataContract]
    public class LoginSettingsDTO
    {
        [DataMember]
        public bool IsDomainLoginMandatory { get; set; }
        
        [DataMember]
        public int DeactivateUserAccountAfter { get; set; }
    }
}
