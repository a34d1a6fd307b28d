using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    /// <summary>
    /// Link row joining a folder to a credential by id; Name is carried for display.
    /// </summary>
    [DataContract]
    public class RemoteFolderCredentialDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the remote folder i3 d.
        /// </summary>
        [DataMember]
        public virtual int FolderI3D { get; set; }

        /// <summary>
        /// Gets or sets the remote credential id.
        /// </summary>
        [DataMember]
        public virtual int CredentialI3D { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
