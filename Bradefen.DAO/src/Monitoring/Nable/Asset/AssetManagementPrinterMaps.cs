/*
 * Maps a printer entity to its table for NHibernate, keyed by I3D, with each property in a column
 * named after it. The printer's device is kept as the plain key DeviceI3D. Counters, state codes
 * and several flags are marked Nullable.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A printer installed on a device.
/// Names: table named by update scripts 10127 and 50890; columns after the properties (chosen here).
/// </summary>
public class AssetManagementPrinterMaps : ClassMap<AssetManagementPrinter>
{
    public AssetManagementPrinterMaps()
    {
        Table("AssetManagementPrinter");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        // SystemDefault is not marked Nullable, unlike the Queued and SpoolEnabled flags below.
        Map(m => m.SystemDefault).Column("SystemDefault");
        Map(m => m.Path).Column("Path");
        Map(m => m.Port).Column("Port");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Attributes).Column("Attributes").Nullable();
        Map(m => m.CurrentPaperType).Column("CurrentPaperType");
        Map(m => m.DeviceID).Column("DeviceID");
        Map(m => m.DriverName).Column("DriverName");
        Map(m => m.InstallDate).Column("InstallDate").Nullable();
        Map(m => m.JobCountSinceLastReset).Column("JobCountSinceLastReset").Nullable();
        // PrinterState and PrinterStatus are two separate columns, and both can be NULL.
        Map(m => m.PrinterState).Column("PrinterState").Nullable();
        Map(m => m.PrinterStatus).Column("PrinterStatus").Nullable();
        Map(m => m.PrintProcessor).Column("PrintProcessor");
        Map(m => m.Queued).Column("Queued").Nullable();
        Map(m => m.ShareName).Column("ShareName");
        Map(m => m.SpoolEnabled).Column("SpoolEnabled").Nullable();
        Map(m => m.Status).Column("Status");
        Map(m => m.StatusInfo).Column("StatusInfo").Nullable();
    }
}
