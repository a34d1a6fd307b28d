using Bradefen.Interfaces.Monitoring.RemoteManagers;

namespace Bradefen.Interfaces.Monitoring.RemoteManagers
{
    /// <summary>
    /// This entry holds information of the Remote Connection
    /// </summary>
    public interface IRemoteConnection : IBaseEntity
    {
        /// <summary>
        /// Name of the connection
        /// </summary>
        string ConnectionName { get; set; }

        /// <summary>
        /// Display name of the connection
        /// </summary>
        string DisplayName { get; set; }

        /// <summary>
        /// Description of the connection
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Reference to the remote type
        /// </summary>
        int RemoteTypeI3D { get; set; }

        /// <summary>
        /// Reference to the folder to which the connection is linked
        /// </summary>
        int? FolderI3D { get; set; }

        /// <summary>
        /// Reference to the customer
        /// </summary>
        int CustomerI3D { get; set; }

        /// <summary>
        /// Setting that is linked to the remote connection
        /// </summary>
        int SettingValue { get; set; }

        /// <summary>
        /// A selected credential that matches the remote type
        /// </summary>
        int CredetialValue { get; set; }

        /// <summary>
        /// A setting group key
        /// </summary>
        string SettingGroupValue { get; set; }

        /// <summary>
        /// A Credential group key
        /// </summary>
        string CredentialGroupValue { get; set; }

        /// <summary>
        /// Reference to a device
        /// </summary>
        int? DeviceI3D { get; set; }
    }
}
