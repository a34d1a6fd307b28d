using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementFolderPermissionFilter
    {
        /// <summary>
        /// get or set i3d
        /// </summary>
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        /// get or set FolderI3D
        /// </summary>
        [DataMember]
        public int FolderI3D { get; set; }

        /// <summary>
        /// list of folder i3ds
        /// </summary>
        [DataMember]
        public IList<int> FolderI3Ds { get; set; }

        /// <summary>
        /// get or set UserName
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// get or set bool IsPaging
        /// </summary>
        [DataMember]
        public bool IsPaging { get; set; }

        /// <summary>
        /// get or set Current Page
        /// </summary>
        [DataMember]
        public int Page { get; set; }

        /// <summary>
        /// get or set entries per page
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// get or set SortDescending
        /// </summary>
        [DataMember]
        public bool SortDescending { get; set; }
    }
}
