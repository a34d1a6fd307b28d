/*
 * Key protector of a BitLocker volume, linked by AssetManagementBitlockerInformationI3D, with id,
 * type, key file name, recovery password, timestamps and a deleted flag.
 */
using System;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;

public class AssetManagementBitlockerInformationKeyProtector : BaseEntity
{
    public virtual int AssetManagementBitlockerInformationI3D { get; set; }
    /// <summary>
    /// The string members start as null despite their non-nullable type until they are set.
    /// </summary>
    public virtual string KeyProtectorId { get; set; } = null!;
    public virtual BitlockerKeyProtectorTypeEnum KeyProtectorType { get; set; }
    public virtual string KeyFileName { get; set; } = null!;
    public virtual string RecoveryPassword { get; set; } = null!;
    public virtual DateTime CreatedAt { get; set; }
    public virtual DateTime ChangedAt { get; set; }
    public virtual bool IsDeleted { get; set; }
}
