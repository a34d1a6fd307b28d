using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to configure DataContract
    /// </summary>
    [DataContract]
    public class AssetManagementCrawlerConfigurationFilter
    {
        /// <summary>
        /// get or set i3d
        /// </summary>
        [DataMember]
        public int I3D { get; set; }

        /// <summary>
        /// get or set CustomerI3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// get or set DeviceI3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// get or set ExecutionTypeI3D
        /// </summary>
        [DataMember]
        public int ExecutionTypeI3D { get; set; }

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
        /// get or set Page for paging
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public int Page { get; set; }

        /// <summary>
        /// get or set Entries Per Page
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public int EntriesPerPage { get; set; }

        /// <summary>
        /// get or set SortDescending
        /// { True or False } 
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public bool SortDescending { get; set; }

        /// <summary>
        /// get or set SortOrderColumn
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public string SortOrderColumn { get; set; }

        /// <summary>
        /// get or set search text
        /// <remarks>Optional</remarks>
        /// </summary>
        [DataMember]
        public string SearchValue { get; set; }
    }
}
