/*
 * Groups the counters and last-seen values reported for one device into file, mail, web, scan and
 * update sections. Every value is a flat member, so the same object can be serialized and also
 * read through the interface without mapping. Counters are non-nullable ints, while dates are
 * nullable.
 */
using System;
using System.Runtime.Serialization;

using Bradefen.Interfaces.Dalrotia;

namespace TaldaLia.Bradefen.WebServices.Entities.Dalrotia;

/// <summary>
/// Status snapshot of one device, sent over the wire and also exposed through
/// IAssetManagementDalrotiaDeviceInformation.
/// </summary>
[DataContract]
public class AssetManagementDalrotiaDeviceInformationDTO : BaseDTO, IAssetManagementDalrotiaDeviceInformation
{
    #region Properties

    [DataMember]
    public int DeviceI3D { get; set; }

    [DataMember]
    public string LicenseKeyFileHash { get; set; }

    [DataMember]
    public bool UpdateRequired { get; set; }

    [DataMember]
    public string ProductVersion { get; set; }

    /// <summary>
    /// File counters are plain ints, so a count that was never filled in arrives as 0, not as a
    /// missing value.
    /// </summary>
    [DataMember]
    public int FilesInQuarantine { get; set; }

    [DataMember]
    public int FilesSuspicious { get; set; }

    [DataMember]
    public int FilesRemoved { get; set; }

    [DataMember]
    public int FilesRepaired { get; set; }

    [DataMember]
    public int FilesRenamed { get; set; }

    [DataMember]
    public int FilesDetected { get; set; }

    [DataMember]
    public string LastFileScanned { get; set; }

    [DataMember]
    public string LastFileDetected { get; set; }

    [DataMember]
    public string LastDetectionGuard { get; set; }

    [DataMember]
    public string LastDetectionMailGuard { get; set; }

    /// <summary>
    /// Mail counters follow the same rule and default to 0.
    /// </summary>
    [DataMember]
    public int EmailsScanned { get; set; }

    [DataMember]
    public int EmailsDetected { get; set; }

    [DataMember]
    public int EmailsSuspicious { get; set; }

    [DataMember]
    public int EmailsSent { get; set; }

    [DataMember]
    public int EmailsReceived { get; set; }

    [DataMember]
    public string LastDetectionWebGuard { get; set; }

    [DataMember]
    public string LastUrlScanned { get; set; }

    [DataMember]
    public string LastUrlDetected { get; set; }

    /// <summary>
    /// URL counters, likewise ints that default to 0.
    /// </summary>
    [DataMember]
    public int URLsScanned { get; set; }

    [DataMember]
    public int URLsDetected { get; set; }

    [DataMember]
    public int URLsBlocked { get; set; }

    [DataMember]
    public int URLsIgnored { get; set; }

    [DataMember]
    public int FoldersScanned { get; set; }

    [DataMember]
    public int ObjectsScanned { get; set; }

    [DataMember]
    public int NumberWarnings { get; set; }

    /// <summary>
    /// Nullable, so a missing scan date stays null instead of a default DateTime; the duration
    /// below is kept as text, not a TimeSpan.
    /// </summary>
    [DataMember]
    public DateTime? ScanDate { get; set; }

    [DataMember]
    public string ScanDuration { get; set; }

    [DataMember]
    public int FilesScanned { get; set; }

    [DataMember]
    public string LastDetectionScanner { get; set; }

    [DataMember]
    public int SizeOfDownloadedItems { get; set; }

    /// <summary>
    /// Updates use the same pattern: a nullable date, the duration as a string, and a success flag
    /// that defaults to false.
    /// </summary>
    [DataMember]
    public DateTime? UpdateDate { get; set; }

    [DataMember]
    public string UpdateDuration { get; set; }

    [DataMember]
    public int FilesUpdated { get; set; }

    [DataMember]
    public bool UpdateSuccessful { get; set; }

    /// <summary>
    /// Nullable, so an unknown expiration is sent as null.
    /// </summary>
    [DataMember]
    public DateTime? LicenseExpiration { get; set; }

    /// <summary>
    /// The same enum type is used as ProductID in AssetManagementDalrotiaHasDalrotiaDTO.
    /// </summary>
    [DataMember]
    public DalrotiaProductVersionEnum ProductID { get; set; }

    [DataMember]
    public string InstallPath { get; set; }

    /// <summary>
    /// Nullable reference; stays null unless a template identifier is set.
    /// </summary>
    [DataMember]
    public int? TemplateI3D { get; set; }

    #endregion
}
