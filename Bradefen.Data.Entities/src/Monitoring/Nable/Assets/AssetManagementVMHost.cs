/*
 * Stores one virtualization host with its hardware, power, connection, network and storage
 * details, optionally tied to a customer and a customer site. The class attribute names the object
 * kind for change tracking. [TrackChanges] marks a subset of properties, such as HostName,
 * IPAddress, CPUModel, CPUUsage and SerialNumber. Values like PowerState, MemUsage and LastUpdate
 * carry no mark. ToString gives the host name for display.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.ChangeTracking;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// Ties the class to the AssetManagementVMWareHosts object kind. Only properties carrying
    /// [TrackChanges] are marked, so a new property joins the marked set only when it gets the
    /// attribute too.
    /// </summary>
    [ChangeTrackingConfiguration(BradefenObjectKindNumeric.AssetManagementVMWareHosts)]
    public class AssetManagementVMHost : BaseEntity
    {
        /// <summary>
        /// Both customer links are nullable, so a host can be stored with no customer or site set.
        /// </summary>
        public virtual int? CustomerI3D { get; set; }

        public virtual int? CustomerSiteI3D { get; set; }

        [
        TrackChanges]
        public string HostName { get; set; }

        [
        TrackChanges]
        public string IPAddress { get; set; }

        public string Identifier { get; set; }

        [
        TrackChanges]
        public string LicenseKey { get; set; }

        public string OverallStatus { get; set; }

        [
        TrackChanges]
        public string CPUModel { get; set; }

        [
        TrackChanges]
        public string Model { get; set; }

        [
        TrackChanges]
        public int? NumCPUCores { get; set; }

        [
        TrackChanges]
        public int? CPUMhz { get; set; }

        public int? NumCPUPkgs { get; set; }

        /// <summary>
        /// MemorySize and MemUsage are unmarked long? values. Memory figures are therefore outside
        /// the marked set, while CPUUsage is inside it.
        /// </summary>
        public long? MemorySize { get; set; }

        public string UUID { get; set; }

        [
        TrackChanges]
        public string Vendor { get; set; }

        public string PowerState { get; set; }

        public string ConnectionState { get; set; }

        [
        TrackChanges]
        public string ManagementServerIP { get; set; }

        [
        TrackChanges]
        public int? CPUUsage { get; set; }

        public string MOBPath { get; set; }

        [
        TrackChanges]
        public string ProductName { get; set; }

        public long? MemUsage { get; set; }

        public bool? AdminDisabled { get; set; }

        [
        TrackChanges]
        public string BiosVersion { get; set; }

        public DateTime? BiosReleaseDate { get; set; }

        public bool? LocalDatastoreSupported { get; set; }

        public bool? NfsMountCreationRequired { get; set; }

        public bool? NfsMountCreationSupported { get; set; }

        public bool? VmfsExtentExpansionSupported { get; set; }

        public string SSLThumbPrint { get; set; }

        public bool? VMotionEnabled { get; set; }

        public int? ManagementPort { get; set; }

        public int? UpTime { get; set; }

        public int? DistributedCpuFairness { get; set; }

        public int? DistributedMemoryFairness { get; set; }

        public DateTime? BootDate { get; set; }

        public bool? MaintenanceMode { get; set; }

        public int? TimeZone { get; set; }

        public bool? RebootRequired { get; set; }

        public string CurrentEVCModeKey { get; set; }

        public string MaxEVCModeKey { get; set; }

        public bool? CsumOffload { get; set; }

        public bool? TcpSegmentation { get; set; }

        public bool? ZeroCopyXmit { get; set; }

        public int? NumHBAs { get; set; }

        public int? NumNics { get; set; }

        public int? NumCpuThreads { get; set; }

        public bool? WakeOnLanCapable { get; set; }

        [
        TrackChanges]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Storage totals are double? here but long? on AssetManagementVMMachine. Copying a host
        /// value into a machine field needs an explicit cast, which drops any fraction.
        /// </summary>
        public double? TotalStorage { get; set; }

        public double? UsedStorage { get; set; }

        public DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Returns HostName as it stands, so a host whose name was never set yields null.
        /// </summary>
        public override string ToString()
        {
            return HostName;
        }
    }
}
