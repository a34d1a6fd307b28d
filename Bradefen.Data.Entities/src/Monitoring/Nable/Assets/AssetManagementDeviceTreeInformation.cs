/*
 * Holds a flat set of facts for one device as virtual properties: identifiers, customer and site
 * values with their names, hardware, operating system, network addresses, remote-support client
 * IDs, restart and service-work status.
 */
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDeviceTreeInformation : BaseEntity
{
    public virtual int DeviceId { get; set; }

    public virtual Guid? DeviceGuid { get; set; }

    public virtual string ShortName { get; set; }

    /// <summary>
    /// Uptime is held as a DateTime here, whereas the SNMP check row keeps uptime as text.
    /// </summary>
    public virtual DateTime? DeviceUptime { get; set; }

    public virtual string DNSHostName { get; set; }

    public virtual int CustomerI3D { get; set; }

    public virtual string CustomerName { get; set; }

    public virtual int? CustomerSiteI3D { get; set; }

    public virtual string CustomerSiteName { get; set; }

    public virtual string Model { get; set; }

    public virtual string Manufacturer { get; set; }

    public virtual string SerialNumber { get; set; }

    public virtual DateTime? LastUpdate { get; set; }

    public virtual string UserName { get; set; }

    public virtual DateTime? CreatedOn { get; set; }

    public virtual string DeviceClass { get; set; }

    public virtual DateTime? WarrantyExpiryDate { get; set; }

    public virtual string SystemType { get; set; }

    public virtual string Domain { get; set; }

    /// <summary>
    /// A double with no range enforced here; nothing in this class limits it to 0 through 100.
    /// </summary>
    public virtual double LockedPercent { get; set; }

    public virtual bool IsLaptop { get; set; }
    /// <summary>
    /// Nullable, unlike IsLaptop, so an unknown TPM state stays null instead of false.
    /// </summary>
    public virtual bool? HasTpmModule { get; set; }

    public virtual bool? IsScheduleDeviceRestart { get; set; }

    /// <summary>
    /// Typed by the ServiceWorkStatusType enum from the imported monitoring web-service namespace.
    /// </summary>
    public virtual ServiceWorkStatusType ServiceWorkStatus { get; set; }

    public virtual string RAM { get; set; }

    public virtual string CPU { get; set; }

    public virtual string HardDrives { get; set; }

    public virtual string Antivirus { get; set; }

    public virtual string OperatingSystem { get; set; }

    public virtual string SupRemoClientID { get; set; }

    public virtual string GPU { get; set; }

    public virtual DateTime? LastContact { get; set; }

    /// <summary>
    /// All addresses of the device share this single string value.
    /// </summary>
    public virtual string IPAddresses { get; set; }

    public virtual string PublicIPAddress { get; set; }

    public virtual string TeamviewerClientId { get; set; }

    public virtual string DisplayVersion { get; set; }
}
