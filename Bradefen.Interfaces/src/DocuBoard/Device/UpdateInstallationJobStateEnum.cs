/*
 * Tracks an update installation job as pending install, succeeded or failed, with values 0 to 2.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device
{
    [DataContract]
    public enum UpdateInstallationJobStateEnum
    {
        [EnumMember] Install = 0,
        [EnumMember] InstallSuccess = 1,
        [EnumMember] InstallFaild = 2
    }
}
