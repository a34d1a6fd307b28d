/*
 * A single flag for customer administration with Bradefen, sent as a data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RiverSuiteAssetManagment
{
    [DataContract]
    public class CustomerAdministrationSettingsDTO
    {
        [DataMember] public bool UseCustomerAdministrationWithBradefen { get; set; }
    }
}
