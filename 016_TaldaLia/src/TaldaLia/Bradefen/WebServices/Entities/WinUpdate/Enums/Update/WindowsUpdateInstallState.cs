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
        Obsolete = 3
    }
}
