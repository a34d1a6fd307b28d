/*
 * BitLocker state of one volume on a customer's device: mount point, volume type, capacity in GB,
 * encryption method and percentage, volume status and protection flag, with creation and change
 * times.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;

public class AssetManagementBitlockerInformation : BaseEntity
{
    public virtual string ComputerName { get; set; } = null!;
    public virtual BitlockerMetadataVersionEnum MetadataVersion { get; set; }
    public virtual BitlockerEncryptionMethodEnum EncryptionMethod { get; set; }
    public virtual string MountPoint { get; set; } = null!;
    public virtual BitlockerVolumeTypeEnum VolumeType { get; set; }
    public virtual decimal CapacityGB { get; set; }
    public virtual BitlockerVolumeStatusEnum VolumeStatus { get; set; }
    public virtual decimal EncryptionPercentage { get; set; }
    public virtual bool ProtectionStatus { get; set; }
    public virtual int CustomerI3D { get; set; }
    public virtual int DeviceI3D { get; set; }
    public virtual DateTime CreatedAt { get; set; }
    public virtual DateTime ChangedAt { get; set; }
    /// <summary>
    /// IsDeleted is a plain flag, and nothing in this type removes the row or updates ChangedAt
    /// when it is set.
    /// </summary>
    public virtual bool IsDeleted { get; set; }
}
