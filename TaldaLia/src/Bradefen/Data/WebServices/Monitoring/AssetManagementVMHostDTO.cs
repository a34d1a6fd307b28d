/*
 * Holds the inventory and state of one virtualization host for the data-contract serializer, which
 * writes each [DataMember] property. The host's guest machines travel with it as a nested list of
 * AssetManagementVMMachineDTO. Each machine in turn carries its own snapshot, hardware and LUN
 * lists, so one host object can hold a whole tree. Nearly every value-type member is nullable, so
 * any of them can be absent and readers must test HasValue before use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementVMHostDTO: BaseDTO
    {
        /// <summary>
        /// Only this member is virtual, so a subclass can override CustomerI3D alone while the
        /// other properties stay fixed.
        /// </summary>
        [DataMember]
        public virtual int? CustomerI3D { get; set; }
        [DataMember]
        public int? CustomerSiteI3D { get; set; }
        [DataMember]
        public string HostName { get; set; }
        [DataMember]
        public string IPAddress { get; set; }
        [DataMember]
        public string Identifier { get; set; }
        [DataMember]
        public string LicenseKey { get; set; }
        /// <summary>
        /// OverallStatus, PowerState and ConnectionState are plain strings on the host.
        /// AssetManagementVMMachineDTO carries the same three as int?, so values cannot be copied
        /// between the two types directly.
        /// </summary>
        [DataMember]
        public string OverallStatus { get; set; }
        [DataMember]
        public string CPUModel { get; set; }
        [DataMember]
        public string Model { get; set; }
        [DataMember]
        public int? NumCPUCores { get; set; }
        [DataMember]
        public int? CPUMhz { get; set; }
        [DataMember]
        public int? NumCPUPkgs { get; set; }
        /// <summary>
        /// MemorySize and MemUsage are long? rather than int?, so values above Int32.MaxValue
        /// (2,147,483,647) still fit. This type does not fix their unit.
        /// </summary>
        [DataMember]
        public long? MemorySize { get; set; }
        [DataMember]
        public string UUID { get; set; }
        [DataMember]
        public string Vendor { get; set; }
        [DataMember]
        public string PowerState { get; set; }
        [DataMember]
        public string ConnectionState { get; set; }
        [DataMember]
        public string ManagementServerIP { get; set; }
        [DataMember]
        public int? CPUUsage { get; set; }
        [DataMember]
        public string MOBPath { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public long? MemUsage { get; set; }
        [DataMember]
        public bool? AdminDisabled { get; set; }
        [DataMember]
        public string BiosVersion { get; set; }
        [DataMember]
        public DateTime? BiosReleaseDate { get; set; }
        [DataMember]
        public bool? LocalDatastoreSupported { get; set; }
        [DataMember]
        public bool? NfsMountCreationRequired { get; set; }
        [DataMember]
        public bool? NfsMountCreationSupported { get; set; }
        [DataMember]
        public bool? VmfsExtentExpansionSupported { get; set; }
        [DataMember]
        public string SSLThumbPrint { get; set; }
        [DataMember]
        public bool? VMotionEnabled { get; set; }
        [DataMember]
        public int? ManagementPort { get; set; }
        /// <summary>
        /// UpTime is an int?, so it overflows past 2,147,483,647 of whatever unit the sender uses.
        /// BootDate below gives a second, independent view of the same fact.
        /// </summary>
        [DataMember]
        public int? UpTime { get; set; }
        [DataMember]
        public int? DistributedCpuFairness { get; set; }
        [DataMember]
        public int? DistributedMemoryFairness { get; set; }
        [DataMember]
        public DateTime? BootDate { get; set; }
        [DataMember]
        public bool? MaintenanceMode { get; set; }
        [DataMember]
        public int? TimeZone { get; set; }
        [DataMember]
        public bool? RebootRequired { get; set; }
        [DataMember]
        public string CurrentEVCModeKey { get; set; }
        [DataMember]
        public string MaxEVCModeKey { get; set; }
        [DataMember]
        public bool? CsumOffload { get; set; }
        [DataMember]
        public bool? TcpSegmentation { get; set; }
        [DataMember]
        public bool? ZeroCopyXmit { get; set; }
        [DataMember]
        public int? NumHBAs { get; set; }
        [DataMember]
        public int? NumNics { get; set; }
        [DataMember]
        public int? NumCpuThreads { get; set; }
        [DataMember]
        public bool? WakeOnLanCapable { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        /// <summary>
        /// TotalStorage and UsedStorage are double? here but long? on the machine DTO, so adding
        /// machine values into a host total needs a conversion.
        /// </summary>
        [DataMember]
        public double? TotalStorage { get; set; }
        [DataMember]
        public double? UsedStorage { get; set; }
        [DataMember]
        public DateTime? LastUpdate { get; set; }
        /// <summary>
        /// Holds the guest machines. It is a plain settable IList that stays null when nothing was
        /// assigned, so callers should guard before iterating.
        /// </summary>
        [DataMember]
        public IList<AssetManagementVMMachineDTO> AssetManagementVMMachineList { get; set; }
    }
}
