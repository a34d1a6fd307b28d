using System;

namespace Bradefen.Interfaces.Monitoring.RemoteManagers
{
    /// <summary>
    /// this entry keeps information of ExternalApp
    /// </summary>
    public interface IRemoteExternalApp : IBaseEntity
    {
        /// <summary>
        /// Reference to the folder to which the appApp is linked
        /// </summary>
        int? FolderI3D { get; set; }

        /// <summary>
        /// Reference to the remote connection to which the appApp is linked
        /// </summary>
        int? RemoteConnectionI3D { get; set; }

        /// <summary>
        /// App name of the exe
        /// </summary>
        string InfoName { get; set; }

        /// <summary>
        /// Action name of the exe
        /// </summary>
        string ActionName { get; set; }
    }
}
