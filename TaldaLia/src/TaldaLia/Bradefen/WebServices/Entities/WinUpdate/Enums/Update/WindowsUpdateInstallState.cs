using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update
{
    /// <summary>
    /// Zero is NotInstalled, so an unset state reads as not installed.
    /// </summary>
    [DataContract]
    public enum WindowsUpdateInstallState
    {
        [EnumMember]
        NotInstalled = 0,
        [EnumMember]
        IsInstalling = 1,
        [EnumMember]
        Installed = 2,
        [EnumMember]
        Obsolete = 3,
        // The states below are named by the Windows-update collection (Missing reads as NotInstalled); values chosen here.
        [EnumMember]
        Known = 4,
        [EnumMember]
        Available = 5,
        [EnumMember]
        Downloaded = 6,
        [EnumMember]
        NotMeetingPreconditions = 7,
        [EnumMember]
        NotApplicable = 8
    }
}
