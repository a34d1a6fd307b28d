/*
 * Maps a memory module entity to its table for NHibernate, keyed by I3D, with every listed
 * property in a column of the same name. The module points to its memory array through
 * MemoryArrayI3D and to its device through DeviceI3D. Both are plain keys, not mapped references,
 * so neither is loaded with the module. Numeric and flag columns such as DataWidth, FormFactor and
 * HotSwappable are marked Nullable; the text columns carry no such mark.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A memory module of a device.
/// Names: table named by update scripts 10116, 10127 and 50890, MemoryArrayI3D by 50064; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementMemoryMaps : ClassMap<AssetManagementMemory>
{
    public AssetManagementMemoryMaps()
    {
        Table("AssetManagementMemory");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Location).Column("Location");
        // Marked Nullable, so a module can be stored without any memory array key.
        Map(m => m.MemoryArrayI3D).Column("MemoryArrayI3D").Nullable();
        Map(m => m.PartNumber).Column("PartNumber");
        Map(m => m.SerialNumber).Column("SerialNumber");
        // Type and MemoryType are separate properties and columns, so changing one leaves the
        // other as it was.
        Map(m => m.Type).Column("Type");
        Map(m => m.Manufacturer).Column("Manufacturer");
        Map(m => m.Speed).Column("Speed");
        Map(m => m.Capacity).Column("Capacity");
        Map(m => m.Caption).Column("Caption");
        Map(m => m.CreationClassName).Column("CreationClassName");
        Map(m => m.DataWidth).Column("DataWidth").Nullable();
        Map(m => m.Description).Column("Description");
        Map(m => m.DeviceLocator).Column("DeviceLocator");
        Map(m => m.FormFactor).Column("FormFactor").Nullable();
        Map(m => m.HotSwappable).Column("HotSwappable").Nullable();
        Map(m => m.InstallDate).Column("InstallDate").Nullable();
        Map(m => m.InterleaveDataDepth).Column("InterleaveDataDepth").Nullable();
        Map(m => m.InterleavePosition).Column("InterleavePosition").Nullable();
        Map(m => m.MemoryType).Column("MemoryType").Nullable();
        Map(m => m.Model).Column("Model");
        Map(m => m.Name).Column("Name");
        Map(m => m.OtherIdentifyingInfo).Column("OtherIdentifyingInfo");
        Map(m => m.PositionInRow).Column("PositionInRow").Nullable();
        Map(m => m.PoweredOn).Column("PoweredOn").Nullable();
        Map(m => m.Removable).Column("Removable").Nullable();
        Map(m => m.Replaceable).Column("Replaceable").Nullable();
        Map(m => m.SKU).Column("SKU");
        Map(m => m.Status).Column("Status");
        Map(m => m.Tag).Column("Tag");
        Map(m => m.TotalWidth).Column("TotalWidth").Nullable();
        Map(m => m.TypeDetail).Column("TypeDetail").Nullable();
        Map(m => m.Version).Column("Version");
        // The device key is mapped last, but the order of Map calls does not change which column a
        // property binds to.
        Map(m => m.DeviceI3D).Column("DeviceI3D");
    }
}
