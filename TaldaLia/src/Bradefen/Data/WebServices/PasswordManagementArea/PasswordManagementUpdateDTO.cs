/*
 * Carries an old and a new password value as a data contract. Because the [DataMember] attributes
 * set no Name, the wire names are the lowercase property names themselves.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.PasswordManagementArea
{
    [DataContract]
    public class PasswordManagementUpdateDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public string oldPassword { get; set; }

        [DataMember]
        public string password { get; set; }
    }
}
