/*
 * Maps the virtualisation host entity onto table AssetManagementVMHosts for NHibernate: the
 * constructor names the table, makes I3D the identifier and binds every other property to a column
 * spelled like it. There are no reference or collection mappings, so customers, sites and other
 * rows are linked only through plain I3D number columns that callers resolve themselves.
 * Nullable() marks the counts, usage figures, flags and dates whose values may be absent.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An inventoried virtualisation host of a customer.
/// Names: table chosen here after the plural names of the other virtualisation tables (AssetManagementVMHardwares, AssetManagementVMHardwareDevices); columns after the properties (chosen here).
/// </summary>
public class AssetManagementVMHostMaps : ClassMap<AssetManagementVMHost>
{
    public AssetManagementVMHostMaps()
    {
        // The table name is set explicitly; without it FluentNHibernate would fall back to the
        // class name, AssetManagementVMHost, without the trailing s.
        Table("AssetManagementVMHosts");
        Id(m => m.I3D).Column("I3D");
        // Customer and site keys are nullable plain columns, so a host row can exist with neither
        // set, and loading a host loads no customer or site.
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.HostName).Column("HostName");
        Map(m => m.IPAddress).Column("IPAddress");
        Map(m => m.Identifier).Column("Identifier");
        Map(m => m.LicenseKey).Column("LicenseKey");
        Map(m => m.OverallStatus).Column("OverallStatus");
        Map(m => m.CPUModel).Column("CPUModel");
        Map(m => m.Model).Column("Model");
        // The hardware counts and sizes below are nullable, so a host with no CPU or memory
        // figures is still a valid row.
        Map(m => m.NumCPUCores).Column("NumCPUCores").Nullable();
        Map(m => m.CPUMhz).Column("CPUMhz").Nullable();
        Map(m => m.NumCPUPkgs).Column("NumCPUPkgs").Nullable();
        Map(m => m.MemorySize).Column("MemorySize").Nullable();
        Map(m => m.UUID).Column("UUID");
        Map(m => m.Vendor).Column("Vendor");
        Map(m => m.PowerState).Column("PowerState");
        Map(m => m.ConnectionState).Column("ConnectionState");
        Map(m => m.ManagementServerIP).Column("ManagementServerIP");
        // Usage readings are nullable too, which keeps a missing reading distinct from a reading
        // of zero.
        Map(m => m.CPUUsage).Column("CPUUsage").Nullable();
        Map(m => m.MOBPath).Column("MOBPath");
        Map(m => m.ProductName).Column("ProductName");
        Map(m => m.MemUsage).Column("MemUsage").Nullable();
        Map(m => m.AdminDisabled).Column("AdminDisabled").Nullable();
        Map(m => m.BiosVersion).Column("BiosVersion");
        // Dates and flags carry Nullable() explicitly, while string columns such as BiosVersion
        // carry no marker and take NHibernate's default, which also allows null.
        Map(m => m.BiosReleaseDate).Column("BiosReleaseDate").Nullable();
        Map(m => m.LocalDatastoreSupported).Column("LocalDatastoreSupported").Nullable();
        Map(m => m.NfsMountCreationRequired).Column("NfsMountCreationRequired").Nullable();
        Map(m => m.NfsMountCreationSupported).Column("NfsMountCreationSupported").Nullable();
        Map(m => m.VmfsExtentExpansionSupported).Column("VmfsExtentExpansionSupported").Nullable();
        Map(m => m.SSLThumbPrint).Column("SSLThumbPrint");
        Map(m => m.VMotionEnabled).Column("VMotionEnabled").Nullable();
        Map(m => m.ManagementPort).Column("ManagementPort").Nullable();
        Map(m => m.UpTime).Column("UpTime").Nullable();
        Map(m => m.DistributedCpuFairness).Column("DistributedCpuFairness").Nullable();
        Map(m => m.DistributedMemoryFairness).Column("DistributedMemoryFairness").Nullable();
        Map(m => m.BootDate).Column("BootDate").Nullable();
        Map(m => m.MaintenanceMode).Column("MaintenanceMode").Nullable();
        Map(m => m.TimeZone).Column("TimeZone").Nullable();
        Map(m => m.RebootRequired).Column("RebootRequired").Nullable();
        Map(m => m.CurrentEVCModeKey).Column("CurrentEVCModeKey");
        Map(m => m.MaxEVCModeKey).Column("MaxEVCModeKey");
        Map(m => m.CsumOffload).Column("CsumOffload").Nullable();
        Map(m => m.TcpSegmentation).Column("TcpSegmentation").Nullable();
        Map(m => m.ZeroCopyXmit).Column("ZeroCopyXmit").Nullable();
        Map(m => m.NumHBAs).Column("NumHBAs").Nullable();
        Map(m => m.NumNics).Column("NumNics").Nullable();
        Map(m => m.NumCpuThreads).Column("NumCpuThreads").Nullable();
        Map(m => m.WakeOnLanCapable).Column("WakeOnLanCapable").Nullable();
        Map(m => m.SerialNumber).Column("SerialNumber");
        Map(m => m.TotalStorage).Column("TotalStorage").Nullable();
        Map(m => m.UsedStorage).Column("UsedStorage").Nullable();
        // LastUpdate is nullable, so a host row can exist without any recorded refresh time.
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
    }
}
