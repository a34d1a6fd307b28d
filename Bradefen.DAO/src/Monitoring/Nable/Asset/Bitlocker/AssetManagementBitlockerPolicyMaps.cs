/*
 * Maps a BitLocker policy entity onto table AssetManagementBitlockerPolicy, naming each column
 * explicitly after its property. No column carries Nullable() or Not.Nullable(), so the mapping
 * keeps NHibernate's default and allows null everywhere, including the enum and flag columns.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Bitlocker;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Bitlocker.Enums;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Bitlocker;

/// <summary>
/// A BitLocker policy.
/// Names: table chosen here after its neighbours AssetManagementBitlockerInformation and AssetManagementAntivirusPolicy; columns after the properties (chosen here).
/// </summary>
public class AssetManagementBitlockerPolicyMaps : ClassMap<AssetManagementBitlockerPolicy>
{
    public AssetManagementBitlockerPolicyMaps()
    {
        Table("AssetManagementBitlockerPolicy");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description");
        // The four enum fields use CustomType with their enum type, so the numeric value is stored
        // rather than the member name; Algortihm is spelled this way in property, column and enum
        // alike, and the column string must match the table as spelled.
        Map(m => m.Action).Column("Action").CustomType<BitlockerPolicyAction>();
        Map(m => m.ProtectionKind).Column("ProtectionKind").CustomType<BitlockerPolicyProtectionKind>();
        Map(m => m.FallbackPassphrase).Column("FallbackPassphrase");
        Map(m => m.Algortihm).Column("Algortihm").CustomType<BitlockerPolicyAlgortihm>();
        Map(m => m.VolumesToEncrypt).Column("VolumesToEncrypt").CustomType<BitlockerPolicyVolumesToEncrypt>();
        Map(m => m.SaveRecoveryToAd).Column("SaveRecoveryToAd");
        Map(m => m.AutoTpm).Column("AutoTpm");
        Map(m => m.CreateBitlockerPartition).Column("CreateBitlockerPartition");
        Map(m => m.RestartAfterCreatePartition).Column("RestartAfterCreatePartition");
        Map(m => m.DoHardwareTest).Column("DoHardwareTest");
    }
}
