/*
 * Names an external app by InfoName, linked through nullable FolderI3D and RemoteConnectionI3D.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteExternalApp : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int? FolderI3D { get; set; }

        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public virtual string InfoName { get; set; }

        /// <summary>
        /// ActionName is neither virtual nor marked DataMember, unlike the other three properties.
        /// </summary>
        public string ActionName { get; set; }
        #endregion
    }
}
