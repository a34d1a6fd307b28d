using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a S.M.A.R.T. check (only for physical drives) object for Asset Management used for Customer <see cref="AssetManagementSmartCheckDTO"/> 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementSmartCheckDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Name of the physical drive
        /// </summary>
        [DataMember]
        public string PhysicalDriveName { get; set; }

        /// <summary>
        /// Physical drive I3D
        /// </summary>
        [DataMember]
        public int PhysicalDriveI3D { get; set; }

        /// <summary>
        /// Indicates whether the drive is the primary drive
        /// </summary>
        [DataMember]
        public bool IsPrimaryDrive { get; set; }

        /// <summary>
        /// Indicates whether to update the child record
        /// </summary>
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// sets the shape of the check interval
        /// 0 -> every xth minute
        /// 1 -> hourly at xth minute
        /// 2 -> daily at xth minute
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// sets the interval for the monitoring request , minutes for IntevalKind:0  , 
        /// total minutes from midnight for Intervalkind:1 or 2
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }
    }
}
