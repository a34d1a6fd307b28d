using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Zentrales Commit-DTO für alle Inventar-Daten
    /// </summary>
    [DataContract]
    public class InventoryCommitDTO
    {
        /// <summary>
        /// Eindeutige Commit-ID für Rückverfolgung und Debugging
        /// </summary>
        [DataMember]
        public string CommitId { get; set; }

        /// <summary>
        /// Gibt an, ob es sich um einen Initial-Commit handelt (alle Daten)
        /// </summary>
        [DataMember]
        public bool IsInitialCommit { get; set; }

        // ========== Software ==========
        /// <summary>
        /// Commit-Daten für Software-Änderungen
        /// </summary>
        [DataMember]
        public SoftwareCommitDTO SoftwareCommit { get; set; }

        /// <summary>
        /// This holds the SQL Server changes. It has no summary, unlike its siblings, and like
        /// every sub-commit here it may be null. HasChanges() is an instance method, so a caller
        /// must null-check each sub-commit before calling it, or a missing sub-commit throws. This
        /// class has no HasChanges() of its own, so finding out whether a whole commit is empty
        /// means testing each sub-commit in turn. The members listed under Device, OperatingSystem
        /// and the others after it are plain lists, not Added/Removed pairs. Because no DataMember
        /// sets an Order, the serializer writes the members alphabetically, not in the order they
        /// appear in the source.
        /// </summary>
        [DataMember]
        public SqlServerCommitDTO SqlServerCommit { get; set; }

        // ========== Active Directory ==========
        /// <summary>
        /// Commit-Daten für Active Directory OUs
        /// </summary>
        [DataMember]
        public ActiveDirectoryCommitDTO ActiveDirectoryCommit { get; set; }

        // ========== Backups ==========
        /// <summary>
        /// Commit-Daten für Backup-Jobs
        /// </summary>
        [DataMember]
        public BackupJobCommitDTO BackupJobCommit { get; set; }

        // ========== Network ==========
        /// <summary>
        /// Commit-Daten für Netzwerk-Discovery
        /// </summary>
        [DataMember]
        public NetworkDiscoveryCommitDTO NetworkDiscoveryCommit { get; set; }

        /// <summary>
        /// Commit-Daten für SNMP-Geräte
        /// </summary>
        [DataMember]
        public SnmpCommitDTO SnmpCommit { get; set; }

        // ========== Azure ==========
        /// <summary>
        /// Commit-Daten für Azure AD-User
        /// </summary>
        [DataMember]
        public AzureUserCommitDTO AzureUserCommit { get; set; }

        // ========== Security ==========
        /// <summary>
        /// Commit-Daten für Antivirus-Produkte
        /// </summary>
        [DataMember]
        public AntivirusProductsCommitDTO AntivirusProductsCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Firewall-Status
        /// </summary>
        [DataMember]
        public FirewallStatusCommitDTO FirewallStatusCommit { get; set; }

        // ========== Services ==========
        /// <summary>
        /// Commit-Daten für laufende Services
        /// </summary>
        [DataMember]
        public ServicesCommitDTO ServicesCommit { get; set; }

        // ========== Hardware ==========
        /// <summary>
        /// Commit-Daten für Batterien/Akkus
        /// </summary>
        [DataMember]
        public BatteriesCommitDTO BatteriesCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Netzwerkadapter
        /// </summary>
        [DataMember]
        public NetworkAdaptersCommitDTO NetworkAdaptersCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Drucker
        /// </summary>
        [DataMember]
        public PrintersCommitDTO PrintersCommit { get; set; }

        /// <summary>
        /// Commit-Daten für logische Geräte/Volumes
        /// </summary>
        [DataMember]
        public LogicalDevicesCommitDTO LogicalDevicesCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Speicher
        /// </summary>
        [DataMember]
        public MemoryCommitDTO MemoryCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Speicher-Arrays
        /// </summary>
        [DataMember]
        public MemoryArraysCommitDTO MemoryArraysCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Motherboards
        /// </summary>
        [DataMember]
        public MotherboardsCommitDTO MotherboardsCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Prozessoren
        /// </summary>
        [DataMember]
        public ProcessorsCommitDTO ProcessorsCommit { get; set; }

        /// <summary>
        /// Commit-Daten für USB-Geräte
        /// </summary>
        [DataMember]
        public USBDevicesCommitDTO USBDevicesCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Grafik-Controller
        /// </summary>
        [DataMember]
        public VideoControllersCommitDTO VideoControllersCommit { get; set; }

        /// <summary>
        /// Commit-Daten für RAID-Controller
        /// </summary>
        [DataMember]
        public RAIDControllersCommitDTO RAIDControllersCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Monitore
        /// </summary>
        [DataMember]
        public MonitorsCommitDTO MonitorsCommit { get; set; }

        // ========== Updates ==========
        /// <summary>
        /// Commit-Daten für OS-Features (Service-Packs, etc.)
        /// </summary>
        [DataMember]
        public OSFeaturesCommitDTO OSFeaturesCommit { get; set; }

        /// <summary>
        /// Commit-Daten für Patches (Windows Updates, etc.)
        /// </summary>
        [DataMember]
        public PatchesCommitDTO PatchesCommit { get; set; }

        // ========== Original Device-Daten (wie bisher) ==========
        /// <summary>
        /// Device-Daten (Hauptgerätedaten)
        /// </summary>
        [DataMember]
        public List<AssetManagementDeviceDTO> Device { get; set; }

        /// <summary>
        /// Betriebssystem-Daten
        /// </summary>
        [DataMember]
        public List<AssetManagementOSDTO> OperatingSystem { get; set; }

        /// <summary>
        /// Treiber-Daten
        /// </summary>
        [DataMember]
        public List<AssetManagementDriverDTO> Drivers { get; set; }

        /// <summary>
        /// Physische Laufwerke
        /// </summary>
        [DataMember]
        public List<AssetManagementPhysicalDriveDTO> PhysicalDrives { get; set; }

        /// <summary>
        /// Gemappte Laufwerke
        /// </summary>
        [DataMember]
        public List<AssetManagementMappedDriveDTO> MappedDrives { get; set; }

        /// <summary>
        /// Netzwerk-Ports
        /// </summary>
        [DataMember]
        public List<AssetManagementPortDTO> Ports { get; set; }

        /// <summary>
        /// Netzwerk-Adapter-Konfigurationen
        /// </summary>
        [DataMember]
        public List<AssetManagementNetworkAdapterConfigurationDTO> NetworkAdapterConfigurations { get; set; }

        /// <summary>
        /// Speicher (RAM)
        /// </summary>
        [DataMember]
        public List<AssetManagementMemoryDTO> Memory { get; set; }
    }
}
