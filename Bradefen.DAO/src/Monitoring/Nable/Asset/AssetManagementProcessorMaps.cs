/*
 * Maps a processor entity to its table for NHibernate, keyed by I3D, with each property in a
 * column named after it. The device is held as the plain key DeviceI3D, not as a mapped reference.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A processor of a device.
/// Names: table from update script 10127, MaxClockSpeed from 50685; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementProcessorMaps : ClassMap<AssetManagementProcessor>
{
    public AssetManagementProcessorMaps()
    {
        Table("AssetManagementProcessor");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Description).Column("Description");
        Map(m => m.MaxClockSpeed).Column("MaxClockSpeed");
        Map(m => m.NumberOfCores).Column("NumberOfCores");
        Map(m => m.Architecture).Column("Architecture");
        // CPUID, ProcessorId and SerialNumber are three separate columns. None of them is the key,
        // which stays I3D.
        Map(m => m.CPUID).Column("CPUID");
        Map(m => m.Vendor).Column("Vendor");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        // Characteristics, CpuStatus and ProcessorType can be stored as NULL.
        Map(m => m.Characteristics).Column("Characteristics").Nullable();
        Map(m => m.CpuStatus).Column("CpuStatus").Nullable();
        Map(m => m.DeviceID).Column("DeviceID");
        Map(m => m.ProcessorId).Column("ProcessorId");
        Map(m => m.ProcessorType).Column("ProcessorType").Nullable();
        Map(m => m.SerialNumber).Column("SerialNumber");
        Map(m => m.Status).Column("Status");
        Map(m => m.StatusInfo).Column("StatusInfo").Nullable();
        Map(m => m.SystemName).Column("SystemName");
    }
}
