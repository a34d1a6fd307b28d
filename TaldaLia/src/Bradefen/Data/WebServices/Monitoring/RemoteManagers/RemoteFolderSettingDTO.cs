using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    /// <summary>
    /// Link row joining a folder to a setting, scoped to one remote type so a folder can hold one
    /// setting per type.
    /// </summary>
    [DataContract]
    public class RemoteFolderSettingDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the remote folder i3 d.
        /// </summary>
        [DataMember]
        public virtual int FolderI3D { get; set; }

        /// <summary>
        /// Gets or sets the remote setting id.
        /// </summary>
        [DataMember]
        public virtual int SettingI3D { get; set; }

        /// <summary>
        /// Gets or sets the remote type id.
        /// </summary>
        [DataMember]
        public virtual int RemoteTypeI3D { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
