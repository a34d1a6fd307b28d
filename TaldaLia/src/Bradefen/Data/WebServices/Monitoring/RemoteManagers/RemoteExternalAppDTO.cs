using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    /// <summary>
    /// External tool entry that can hang off either a folder or a connection, since both links are
    /// nullable.
    /// </summary>
    [DataContract]
    public class RemoteExternalAppDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the folder i3 d.
        /// </summary>
        [DataMember]
        public virtual int? FolderI3D { get; set; }

        /// <summary>
        /// Gets or sets the remote connection id.
        /// </summary>
        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        /// <summary>
        /// Gets or sets the info name.
        /// </summary>
        [DataMember]
        public string InfoName { get; set; }

        /// <summary>
        /// Gets or sets the name of the action.
        /// </summary>
        [DataMember]
        public string ActionName { get; set; }
    }
}
