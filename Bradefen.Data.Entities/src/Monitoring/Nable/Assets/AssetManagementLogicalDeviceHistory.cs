/*
 * Dated snapshot of a logical device, carrying the same volume fields as the live row plus
 * HistoryDate and LogicalDeviceI3D, all marked for data-contract serialization. Its computed
 * values parse the capacity strings directly as integers instead of extracting digits, so they
 * only work with plain numeric text.
 */
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.LogicalDevice;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementLogicalDeviceHistory : BaseEntity
{
    [DataMember]
    public virtual string VolumeName { get; set; }

    [DataMember]
    public virtual int DeviceI3D { get; set; }

    [DataMember]
    public virtual int EmergencyPlanCount { get; set; }

    [DataMember]
    public virtual string FreeCapacity { get; set; }

    [DataMember]
    public virtual string MaxCapacity { get; set; }

    [DataMember]
    public virtual DateTime? HistoryDate { get; set; }

    [DataMember]
    public virtual int LogicalDeviceI3D { get; set; }

    [DataMember]
    public virtual bool? IsEncrypted { get; set; }

    [DataMember]
    public virtual bool? Automount { get; set; }

    [DataMember]
    public virtual string DeviceID { get; set; }

    [DataMember]
    public virtual string FileSystem { get; set; }

    [DataMember]
    public virtual string Name { get; set; }

    [DataMember]
    public virtual int? SerialNumber { get; set; }

    [DataMember]
    public virtual string Status { get; set; }

    [DataMember]
    public virtual int? StatusInfo { get; set; }

    [DataMember]
    public virtual string PersistentVolumeID { get; set; }

    [DataMember]
    public virtual AssetManagementBitlockerLockStatus BitlockerStatus { get; set; }

    [DataMember]
    public virtual LogicalDeviceDriveType? DriveType { get; set; }

    /// <summary>
    /// int.TryParse leaves result at 0 when parsing fails, so "931 GB", null or a value above
    /// int.MaxValue all read as 0; the string is parsed again on every access.
    /// </summary>
    public int FreeCapacityValue
    {
        get
        {
            var result = 0;
            int.TryParse(FreeCapacity, out result);
            return result;
        }
    }

    public int MaxCapacityValue
    {
        get
        {
            var result = 0;
            int.TryParse(MaxCapacity, out result);
            return result;
        }
    }

    /// <summary>
    /// Example: max 400 and free 150 give (400 - 150) / 400 * 100 = 62.5, with no rounding. A max
    /// that is 0 or cannot be parsed yields 0 instead of a division, and a free value that cannot
    /// be parsed counts as 0, which gives 100.
    /// </summary>
    public double PercentageUsed
    {
        get
        {
            var result = 0.0;
            if (MaxCapacityValue > 0)
            {
                result = ((double)(MaxCapacityValue - FreeCapacityValue) / (double)MaxCapacityValue) * 100.0;
            }

            return result;
        }
    }
}
