/*
 * Maps a BitLocker key protector entity onto table
 * AssetManagementBitlockerInformationKeyProtectors, each column named after its property and every
 * mapped column declared not null.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Bitlocker;

/// <summary>
/// Table AssetManagementBitlockerInformationKeyProtectors as update script 50695 creates it.
/// </summary>
public class AssetManagementBitlockerInformationKeyProtectorMaps : ClassMap<AssetManagementBitlockerInformationKeyProtector>
{
    public AssetManagementBitlockerInformationKeyProtectorMaps()
    {
        Table("AssetManagementBitlockerInformationKeyProtectors");
        Id(x => x.I3D);
        // Kept as a plain number column rather than a reference mapping, so loading a protector
        // does not load the record it names.
        Map(x => x.AssetManagementBitlockerInformationI3D).Not.Nullable();
        Map(x => x.KeyProtectorId).Length(512).Not.Nullable();
        // CustomType with the enum type stores its numeric value rather than the member name.
        Map(x => x.KeyProtectorType).CustomType<BitlockerKeyProtectorTypeEnum>().Not.Nullable();
        Map(x => x.KeyFileName).Length(512).Not.Nullable();
        Map(x => x.RecoveryPassword).Length(512).Not.Nullable();
        Map(x => x.CreatedAt).Not.Nullable();
        Map(x => x.ChangedAt).Not.Nullable();
        Map(x => x.IsDeleted).Not.Nullable();
    }
}
