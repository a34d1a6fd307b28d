using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Xml.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Bitlocker;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// A device. 
    /// </summary>
    [DataContract]
    public class AssetManagementDeviceDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// CustomerI3D of the device's company.
        /// </summary>
        [DataMember]
        public int? CustomerI3D { get; set; }

        /// <summary>
        /// SiteI3D of the device's Site.
        /// </summary>
        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// ParentI3D of the device.
        /// </summary>
        [DataMember]
        public int? ParentI3D { get; set; }

        /// <summary>
        /// Accronyme of the device.
        /// </summary>
        [DataMember]
        public string ShortName { get; set; }

        /// <summary>
        /// DeviceID of the device.
        /// </summary>
        [DataMember]
        public int DeviceId { get; set; }

        /// <summary>
        /// Guid of the device.
        /// </summary>
        [DataMember]
        public Guid? DeviceGuid { get; set; }

        /// <summary>
        /// True if a device has been deleted.
        /// </summary>
        [DataMember]
        public bool Deleted { get; set; }

        /// <summary>
        /// Date the device was created.
        /// </summary>
        [DataMember]
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// Device-class of the device.
        /// </summary>
        [DataMember]
        public string DeviceClass { get; set; }

        /// <summary>
        /// Uri of the device.
        /// </summary>
        [DataMember]
        public string Uri { get; set; }

        /// <summary>
        /// LongName of the device.
        /// </summary>
        [DataMember]
        public string LongName { get; set; }

        /// <summary>
        /// CustomerI3D of the device's company.
        /// </summary>
        [DataMember]
        public int? CustomerID
        {
            // Alias for CustomerI3D with no storage of its own. Both names are data members, so
            // the value goes out twice on the wire.
            get { return CustomerI3D;}
            // Writes through to CustomerI3D. When both names arrive, the serializer reads members
            // in ordinal name order, so CustomerI3D is read before CustomerID. Whichever of the
            // two is applied last decides the stored customer.
            set { CustomerI3D = value; }
        }

        /// <summary>
        /// Warranty expiry date.
        /// </summary>
        [DataMember]
        public DateTime? WarrantyExpiryDate { get; set; }

        /// <summary>
        /// Documentation-categorie of the device.
        /// </summary>
        [DataMember]
        public int? DocumentationCategoryI3D { get; set; }

        /// <summary>
        /// Status of the device.
        /// </summary>
        [DataMember]
        public virtual int? Status { get; set; }

        /// <summary>
        /// Number of plans registered.
        /// </summary>
        [DataMember]
        public int EmergencyPlanCount { get; set; }

        /// <summary>
        /// True if the device is online.
        /// </summary>
        [DataMember]
        public virtual bool IsOnline { get; set; }

        /// <summary>
        /// Date of the last monitoring information received.
        /// </summary>
        [DataMember]
        public virtual DateTime? LastUpdate { get; set; }

        /// <summary>
        /// Version of systemcrawler which found the device.
        /// </summary>
        [DataMember]
        public virtual string SystemCrawlerVersion { get; set; }

        /// <summary>
        /// Name of the device vendor.
        /// </summary>
        [DataMember]
        public virtual string VendorName { get; set; }

        /// <summary>
        /// Serial number of the device.
        /// </summary>
        [DataMember]
        public virtual string SerialNumber { get; set; }

        /// <summary>
        /// SKU number of the device
        /// </summary>
        [DataMember]
        public virtual string SystemSKU { get; set; }

        /// <summary>
        /// The device product name
        /// </summary>
        [DataMember]
        public virtual string SystemProductName { get; set; }

        /// <summary>
        /// True if a systemcrawler is to be installed.
        /// </summary>
        [DataMember]
        public virtual bool? SystemCrawlerNeedToInstall { get; set; }
        
        /// <summary>
        /// True if a systemcrawler has been installed.
        /// </summary>
        [DataMember]
        public virtual bool? IsSystemCralwerInstalled { get; set; }

        /// <summary>
        /// Date time when installation is completed .
        /// </summary>
        [DataMember]
        public virtual DateTime? SystemCrawlerInstalledDate { get; set; }

        /// <summary>
        /// Date time when installation is started.
        /// </summary>
        [DataMember]
        public virtual DateTime? SystemCrawlerUpdatedDate { get; set; }

        /// <summary>
        /// Status of the systemcrawler.
        /// </summary>
        [DataMember]
        public virtual SystemCrawlerStatusEnum SystemCrawlerStatus { get; set; }

        /// <summary>
        /// Date any action done.
        /// </summary>
        [DataMember]
        public virtual DateTime? LastActionDate { get; set; }

        /// <summary>
        /// The device model
        /// </summary>
        [DataMember]
        public virtual string Model { get; set; }

        /// <summary>
        /// The admin password status
        /// </summary>
        [DataMember]
        public virtual int? AdminPasswordStatus { get; set; }

        /// <summary>
        /// The device description
        /// </summary>
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// The device hostname
        /// </summary>
        [DataMember]
        public virtual string DNSHostName { get; set; }

        /// <summary>
        /// The device domain
        /// </summary>
        [DataMember]
        public virtual string Domain { get; set; }

        /// <summary>
        /// The device power state
        /// </summary>
        [DataMember]
        public virtual int? PowerState { get; set; }

        /// <summary>
        /// The device power supply state
        /// </summary>
        [DataMember]
        public virtual int? PowerSupplyState { get; set; }

        /// <summary>
        /// The device SKU number
        /// </summary>
        [DataMember]
        public virtual string SystemSKUNumber { get; set; }

        /// <summary>
        /// The device thermal state
        /// </summary>
        [DataMember]
        public virtual int? ThermalState { get; set; }

        /// <summary>
        /// The device username
        /// </summary>
        [DataMember]
        public virtual string UserName { get; set; }

        /// <summary>
        /// True if a systemcrawler is to be Un-installed.
        /// </summary>
        [DataMember]
        public virtual bool SystemCrawlerNeedToUnInstall { get; set; }

        /// <summary>
        /// Date time when installation is started .
        /// </summary>
        [DataMember]
        public virtual DateTime? IsSystemCrawlerInstallingTimestamp { get; set; }

        /// <summary>
        /// Date time when uninstalled is started .
        /// </summary>
        [DataMember]
        public virtual DateTime? IsSystemCrawlerUnInstallingTimestamp { get; set; }

        /// <summary>
        /// System Type
        /// </summary>
        [DataMember]
        public virtual string SystemType { get; set; }

        /// <summary>
        /// Physical memory of the device in byte.
        /// </summary>
        [DataMember]
        public virtual string TotalPhysicalMemory { get; set; }

        /// <summary>
        /// True if a systemcrawler is to be Re-installed.
        /// </summary>
        [DataMember]
        public virtual bool IsSystemCrawlerRestart { get; set; }

        /// <summary>
        /// Log for the systemcrawler ReInstallation.
        /// </summary>
        [DataMember]
        public virtual string SystemCrawlerRestartLog { get; set; }

        /// <summary>
        /// Device is to be Re-started.
        /// </summary>
        [DataMember]
        public virtual bool IsDeviceRestart { get; set; }

        /// <summary>
        /// True if a systemcrawler is to be Re-installed .
        /// </summary>
        [DataMember]
        public bool IsSystemCrawlerReinstall { get; set; }

        /// <summary>
        /// Device is to be scheduled for Re-Start.
        /// </summary>
        [DataMember]
        public virtual bool IsScheduleDeviceRestart { get; set; }

        /// <summary>
        /// start time for the scheduled restart.
        /// </summary>
        [DataMember]
        public virtual DateTime? DeviceRestartDateTime { get; set; }

        /// <summary>
        /// The device last boot
        /// </summary>
        [DataMember]
        public DateTime? LastBoot { get; set; }

        /// <summary>
        /// The device manufacturer
        /// </summary>
        [DataMember]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Id of riverviewer client.
        /// </summary>
        [DataMember]
        public string RiverviewerClientId { get; set; }

        /// <summary>
        /// The service work status.
        /// </summary>
        [DataMember]
        public virtual ServiceWorkStatusType ServiceWorkStatus { get; set; }

        /// <summary>
        /// Defaults to true, which shows the device under the monitored devices.
        /// DataContractSerializer runs no field initializers or constructors. A payload without
        /// IsInventory therefore gives false, not true.
        /// </summary>
        private bool isInventory = true;

        /// <summary>
        /// Determines if this should be displayed under the service devices or under the inventory. 
        /// If true it will be displayed under the monitored devices.
        /// </summary>
        [DataMember]
        public bool IsInventory
        {
            // Plain read of the backing field. The getter does no mapping, so the value sent is
            // exactly the one last set or deserialized.
            get
            {
                return isInventory;
            }
            // Any value is accepted. A deserialized payload can only switch the default off by
            // sending an explicit false.
            set
            {
                isInventory = value;
            }
        }

        /// <summary>
        /// Determines if the device has TPM module
        /// </summary>
        [DataMember]
        public virtual bool? HasTpmModule { get; set; }

        /// <summary>
        /// The BitLocker Password
        /// </summary>
        [DataMember]
        public virtual string BitlockerPassword { get; set; }

        /// <summary>
        /// The BitLocker encryption
        /// </summary>
        [DataMember]
        public virtual AssetManagementBitlockerEncryptionMethod? BitlockerEncryption { get; set; }

        /// <summary>
        /// Determines if the checks should be executed immediately
        /// </summary>
        [DataMember]
        public virtual bool ExecuteChecksImmediately { get; set; }

        /// <summary>
        /// The public IP address of the device
        /// </summary>
        [DataMember]
        public string PublicIpAddress { get; set; }

        /// <summary>
        /// Version of TPM
        /// </summary>
        [DataMember]
        public string TpmVersion { get; set; }

        /// <summary>
        /// The TeamViewer ClientID
        /// </summary>
        [DataMember]
        public string TeamviewerClientId { get; set; }

        /// <summary>
        /// Determines if the device has a pending reboot
        /// </summary>
        [DataMember]
        public bool RebootPending { get; set; }

        #endregion
    }
}
