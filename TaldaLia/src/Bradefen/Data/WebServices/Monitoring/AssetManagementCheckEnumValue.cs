/*
 * Check kinds with None at 0 and checks numbered 1 to 22 without gaps.
 */
namespace Bradefen.Data.WebServices.Monitoring
{
	public enum AssetManagementCheckEnumValue
	{
		None = 0,
		HardDriveCheck = 1,
		PatchesCheck = 2,
		WindowsServiceCheck = 3,
		AntivirusCheck = 4,
		PingCheck = 5,
		SnmpBackupCheck = 6,
		SqlCheck = 7,
		EventLogCheck = 8,
		PowerShellCheck = 9,
		VendorWarrantyCheck = 10,
		MSBackupCheck = 11,
		BackupStatusCheck = 12,
		HttpCheck = 13,
		SnmpCheck = 14,
		SslCertificateCheck = 15,
		PerformanceCheck = 16,
		LoginFailedCheck = 17,
		SmartCheck = 18,
		FileSizeCheck = 19,
		VmWareCheck = 20,
		HyperVCheck = 21,
		ApplicationCheck = 22,
		/// <summary>
		/// DeviceLastConnect and ServiceConnectorHealthState jump to 100 and 101, apart from the
		/// check range.
		/// </summary>
		DeviceLastConnect = 100,
		ServiceConnectorHealthState = 101
	}
}
