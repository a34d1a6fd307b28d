/*
 * Data-contract enum of update deployment actions, None 0 through OptionalInstallation 4, with
 * None the default for unset fields.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update
{
    [DataContract]
    public enum DeploymentAction
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Installation = 1,
        [EnumMember]
        Uninstallation = 2,
        [EnumMember]
        Detection = 3,
        [EnumMember]
        OptionalInstallation = 4
    }
}
