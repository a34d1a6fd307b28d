/*
 * Holds a SMART check on one physical drive of a device, with the drive name, the drive key, a
 * primary-drive flag and the shared device, customer and interval fields.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementSmartCheck : BaseEntity
    {
        #region Properties

        [DataMember]
        public string PhysicalDriveName { get; set; }

        /// <summary>
        /// The key and the name of the drive are stored side by side, and nothing here keeps them
        /// consistent.
        /// </summary>
        [DataMember]
        public int PhysicalDriveI3D { get; set; }

        /// <summary>
        /// A per-check flag, and this class does not enforce that only one drive of a device has it
        /// set.
        /// </summary>
        [DataMember]
        public bool IsPrimaryDrive { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }
        #endregion
    }
}
