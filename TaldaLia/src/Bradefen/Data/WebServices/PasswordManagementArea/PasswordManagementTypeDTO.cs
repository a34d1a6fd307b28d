/*
 * Names one password-management type and carries an integer status.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.PasswordManagementArea
{
    [DataContract]
    public class PasswordManagementTypeDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Status { get; set; }
    }
}
