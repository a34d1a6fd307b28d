using System;

namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Per-device status snapshot. The counters are non-nullable ints, so they default to 0, while
	/// the dates are nullable. ProductID uses DalrotiaProductVersionEnum, where NoDalrotia is 0.
	/// TemplateI3D is optional.
	/// </summary>
	public interface IAssetManagementDalrotiaDeviceInformation {
		int DeviceI3D { get; set; }
		string LicenseKeyFileHash { get; set; }
		bool UpdateRequired { get; set; }
		string ProductVersion { get; set; }
		int FilesInQuarantine { get; set; }
		int FilesSuspicious { get; set; }
		int FilesRemoved { get; set; }
		int FilesRepaired { get; set; }
		int FilesRenamed { get; set; }
		int FilesDetected { get; set; }
		string LastFileScanned { get; set; }
		string LastFileDetected { get; set; }
		string LastDetectionGuard { get; set; }
		string LastDetectionMailGuard { get; set; }
		int EmailsScanned { get; set; }
		int EmailsDetected { get; set; }
		int EmailsSuspicious { get; set; }
		int EmailsSent { get; set; }
		int EmailsReceived { get; set; }
		string LastDetectionWebGuard { get; set; }
		string LastUrlScanned { get; set; }
		string LastUrlDetected { get; set; }
		int URLsScanned { get; set; }
		int URLsDetected { get; set; }
		int URLsBlocked { get; set; }
		int URLsIgnored { get; set; }
		int FoldersScanned { get; set; }
		int ObjectsScanned { get; set; }
		int NumberWarnings { get; set; }
		DateTime? ScanDate { get; set; }
		string ScanDuration { get; set; }
		int FilesScanned { get; set; }
		string LastDetectionScanner { get; set; }
		int SizeOfDownloadedItems { get; set; }
		DateTime? UpdateDate { get; set; }
		string UpdateDuration { get; set; }
		int FilesUpdated { get; set; }
		bool UpdateSuccessful { get; set; }
		DateTime? LicenseExpiration { get; set; }
		/// <summary>
		/// Holds a product value from DalrotiaProductVersionEnum; unlisted numbers can still be cast
		/// in.
		/// </summary>
		DalrotiaProductVersionEnum ProductID { get; set; }
		string InstallPath { get; set; }
		int? TemplateI3D { get; set; }
	}
}
