/*
 * Maps a BitLocker volume record onto table AssetManagementBitlockerInformation; each property
 * goes to the column of the same name, and every mapped column is declared not null.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Bitlocker;

/// <summary>
/// Table AssetManagementBitlockerInformation as update script 50695 creates it anew, with CustomerI3D (script 50705)
/// and MountPoint added again as NVARCHAR(128) (script 50709).
/// </summary>
public class AssetManagementBitlockerInformationMaps : ClassMap<AssetManagementBitlockerInformation>
{
    public AssetManagementBitlockerInformationMaps()
    {
        Table("AssetManagementBitlockerInformation");
        Id(x => x.I3D);
        Map(x => x.ComputerName).Length(512).Not.Nullable();
        // These enum fields use CustomType with their own enum type, so each is stored as its
        // numeric value; renaming a member keeps stored rows readable, renumbering it changes what
        // they mean.
        Map(x => x.MetadataVersion).CustomType<BitlockerMetadataVersionEnum>().Not.Nullable();
        Map(x => x.EncryptionMethod).CustomType<BitlockerEncryptionMethodEnum>().Not.Nullable();
        // A mount point must fit in 128 characters, while ComputerName allows 512.
        Map(x => x.MountPoint).Length(128).Not.Nullable();
        Map(x => x.VolumeType).CustomType<BitlockerVolumeTypeEnum>().Not.Nullable();
        Map(x => x.CapacityGB).Not.Nullable();
        Map(x => x.VolumeStatus).CustomType<BitlockerVolumeStatusEnum>().Not.Nullable();
        Map(x => x.EncryptionPercentage).Not.Nullable();
        Map(x => x.ProtectionStatus).Not.Nullable();
        // CustomerI3D and DeviceI3D are plain number columns, so no customer or device is loaded
        // with the record.
        Map(x => x.CustomerI3D).Not.Nullable();
        Map(x => x.DeviceI3D).Not.Nullable();
        // CreatedAt, ChangedAt and IsDeleted are not null, so every row carries both timestamps
        // and the deletion flag.
        Map(x => x.CreatedAt).Not.Nullable();
        Map(x => x.ChangedAt).Not.Nullable();
        Map(x => x.IsDeleted).Not.Nullable();
    }
}
