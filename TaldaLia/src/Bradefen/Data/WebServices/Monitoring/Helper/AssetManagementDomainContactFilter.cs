using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementDomainContactFilter
    {
        /// <summary>
        /// get or set i3d
        /// </summary>
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        /// get or set DomainI3D
        /// </summary>
        [DataMember]
        public virtual int DomainI3D { get; set; }

        /// <summary>
        /// get or set ContactName
        /// /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public string ContactName { get; set; }

        /// <summary>
        /// get or set IsActive
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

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
