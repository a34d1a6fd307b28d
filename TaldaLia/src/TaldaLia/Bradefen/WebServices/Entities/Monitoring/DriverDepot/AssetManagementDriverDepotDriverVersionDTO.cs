/*
 * Serializable driver version holding the owning driver, name and description, optional file
 * metadata, a release date and a creation stamp.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.DriverDepot
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDriverDepotDriverVersionDTO : BaseDTO
    {
        /// <summary>
        /// Plain int reference to the owning driver, reading 0 when unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DriverI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// File Guid, size and update date are all nullable, so a version can exist with no file;
        /// DriverDepotDriverVersionFilter has a FileGuidIsNull member for that case.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> FileGuid
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> FileSize
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FileUpdateDate
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, whereas CreatedDate below is not; an unset CreatedDate reads
        /// DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ReleaseDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreatedBy
        {
            get;
            set;
        }
    }
}
