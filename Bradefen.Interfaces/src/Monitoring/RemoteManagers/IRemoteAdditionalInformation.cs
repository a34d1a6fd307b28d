namespace Bradefen.Interfaces.Monitoring.RemoteManagers
{
    /// <summary>
    /// this entry keeps information of folder
    /// </summary>
    public interface IRemoteAdditionalInformation : IBaseEntity
    {
        /// <summary>
        /// Reference to the folder to which the credential is linked
        /// </summary>
        int? FolderI3D { get; set; }

        /// <summary>
        /// Reference to the remote connection to which the credential is linked
        /// </summary>
        int? RemoteConnectionI3D { get; set; }

        /// <summary>
        /// Key of the Info
        /// </summary>
        string InfoKey { get; set; }

        /// <summary>
        /// Value of the Key
        /// </summary>
        string InfoValue { get; set; }
    }
}
