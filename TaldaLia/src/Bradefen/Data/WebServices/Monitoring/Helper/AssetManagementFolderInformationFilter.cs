using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Class to filter Folder Information
    /// </summary>
    [DataContract]
    public class AssetManagementFolderInformationFilter
    {
        /// <summary>
        /// Default constructor of Filter
        /// </summary>
        public AssetManagementFolderInformationFilter()
        {
            // Page and EntriesPerPage both start at Int32.MaxValue, so any code that multiplies
            // them to get a row offset must guard against Int32 overflow. DataContractSerializer
            // does not run this constructor when it deserializes, so these defaults apply only to
            // instances built in code. A filter that arrives over the wire gets 0 for any member
            // the sender leaves out.
            Page = Int32.MaxValue;
            EntriesPerPage = Int32.MaxValue;
            // Descending order is the default for filters built in code, as the remarks on
            // SortDescending state.
            SortDescending = true;
        }

        /// <summary>
        /// get or set I3D
        /// </summary>
        [DataMember]
        public virtual Int32 I3D { get; set; }

        /// <summary>
        /// get or set CustomerI3D
        /// </summary>
        [DataMember]
        public virtual Int32 CustomerI3D { get; set; }

        /// <summary>
        /// get or set IsShareRoot
        /// </summary>
        [DataMember]
        public Boolean? IsShareRoot { get; set; }

        /// <summary>
        /// get or set PermissionsNotEqualToParent
        /// </summary>
        [DataMember]
        public Boolean? PermissionsNotEqualToParent { get; set; }

        /// <summary>
        /// get or set DeviceI3D
        /// </summary>
        [DataMember]
        public Int32 DeviceI3D { get; set; }

        /// <summary>
        /// get or set ParentI3D
        /// </summary>
        [DataMember]
        public Int32? ParentI3D { get; set; }

        /// <summary>
        /// get or set FolderName
        /// </summary>
        [DataMember]
        public String FolderName { get; set; }

        /// <summary>
        /// get or FolderPath
        /// </summary>
        [DataMember]
        public String FolderPath { get; set; }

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
        /// <remarks>Default True</remarks>
        /// </summary>
        [DataMember]
        public bool SortDescending { get; set; }
    }

}
