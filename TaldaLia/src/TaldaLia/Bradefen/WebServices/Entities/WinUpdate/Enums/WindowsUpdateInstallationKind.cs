/*
 * Data-contract enum of how an installation came about: by policy 0, by job 1, or detected 2.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums
{
    [DataContract]
    public enum WindowsUpdateInstallationKind
    {
        [EnumMember]
        PolicyInstallation = 0,
        [EnumMember]
        JobInstallation = 1,
        [EnumMember]
        InstallationDetected = 2
    }
}
