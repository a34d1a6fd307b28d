using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementGenericFilter
    {
        /// <summary>
        /// get or set i3d
        /// </summary>
        [DataMember]
        public virtual int I3D { get; set; }

        /// <summary>
        /// get or set CustomerI3D
        /// </summary>
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// get or set ObjectGuid
        /// </summary>
        [DataMember]
        public virtual string ObjectGuid { get; set; }

        /// <summary>
        /// get or set IsActive
        /// </summary>
        [DataMember]
        public virtual bool IsActive { get; set; }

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
        /// get or set Entries Per Page
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// get or set SortDescending
        /// { True or False }
        /// </summary>
        [DataMember]
        public bool SortDescending { get; set; }
    }
}
