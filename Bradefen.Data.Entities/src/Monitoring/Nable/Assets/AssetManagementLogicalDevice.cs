/*
 * Logical volume of a device, with its capacities stored as the reported text. PercentInUsage
 * derives a rounded percentage from those strings on every read: UsedSpace takes the digits out of
 * FreeCapacity and MaxCapacity through ExtractNumbers and relates them. Two helpers turn a byte
 * string into a rounded figure.
 */
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.LogicalDevice;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementLogicalDevice : BaseEntity
{
    public virtual string VolumeName { get; set; }

    public virtual int DeviceI3D { get; set; }

    public virtual int EmergencyPlanCount { get; set; }

    public virtual string FreeCapacity { get; set; }

    public virtual string MaxCapacity { get; set; }

    public virtual bool? IsEncrypted { get; set; }

    public virtual bool? Automount { get; set; }

    public virtual string DeviceID { get; set; }

    public virtual string FileSystem { get; set; }

    public virtual string Name { get; set; }

    public virtual int? SerialNumber { get; set; }

    public virtual string Status { get; set; }

    public virtual int? StatusInfo { get; set; }

    public virtual string PersistentVolumeID { get; set; }

    public virtual AssetManagementBitlockerLockStatus BitlockerStatus { get; set; }

    /// <summary>
    /// Computed from the current capacity strings each time it is read, and it has no setter.
    /// </summary>
    public double PercentInUsage => UsedSpace();

    public virtual LogicalDeviceDriveType? DriveType { get; set; }

    public override string ToString()
    {
        return VolumeName;
    }

    private double UsedSpace()
    {
        var free = ExtractNumbers(FreeCapacity);
        var total = ExtractNumbers(MaxCapacity);

        var used = total - free;

        // Example: free 200 and total 500 give used 300, and 100.0 / 500 * 300 = 60. Both strings
        // must use the same unit, because any suffix is dropped.
        var percentFull = 100.0 / total * used;
        // Math.Round rounds halves to the even neighbour by default, so 62.5 becomes 62.
        percentFull = Math.Round(percentFull);

        return percentFull;
    }

    /// <summary>
    /// Keeps only the characters that char.IsNumber accepts, in their order, so "931 GB" becomes
    /// 931; null, empty or digit-free text returns 0.
    /// </summary>
    private double ExtractNumbers(string strValue)
    {
        var number = string.Empty;

        if (string.IsNullOrEmpty(strValue))
        {
            return 0;
        }

        foreach (var character in strValue.ToCharArray())
        {
            if (char.IsNumber(character))
            {
                number += character;
            }
        }

        if (number == string.Empty)
        {
            return 0;
        }

        return Convert.ToDouble(number);
    }

    private double ConvertMegabytesToGigabytes(double megabytes)
    {
        return Math.Round(megabytes / 1024);
    }

    private double ConvertBytesToMegabytes(string bytes)
    {
        if (!string.IsNullOrWhiteSpace(bytes))
        {
            var result = Convert.ToDouble(bytes);
            result = result / 1024 / 1024;

            return ConvertMegabytesToGigabytes(result);
        }

        return 0;
    }
}
