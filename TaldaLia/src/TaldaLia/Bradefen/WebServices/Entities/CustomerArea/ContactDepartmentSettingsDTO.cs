/*
 * Carries a single flag telling whether a custom contact person department may be entered.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.CustomerArea
{
    [DataContract]
    public class ContactDepartmentSettingsDTO
    {
        [DataMember]
        public bool CanEnterCustomContactPersonDepartment { get; set; }
    }
}
