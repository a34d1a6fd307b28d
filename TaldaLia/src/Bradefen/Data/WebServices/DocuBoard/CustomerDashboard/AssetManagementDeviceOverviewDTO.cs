/*
 * Holds one customer device's row for a dashboard overview, sent over the web service as a data
 * contract. Only properties marked DataMember are written and read, so a new property needs that
 * attribute to travel. The row combines customer and device identity with the crawler's lifecycle:
 * an installed flag and status, install and uninstall requests with their timestamps, version,
 * last action, a restart flag and its log. Anything BaseDTO declares is inherited.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.CustomerDashboard
{
	[DataContract]
	public class AssetManagementDeviceOverviewDTO : BaseDTO
	{
		[DataMember]
		public int? CustomerI3D { get; set; }
		[DataMember]
		public string CustomerName { get; set; }
		[DataMember]
		public string ShortName { get; set; }
		[DataMember]
		public DateTime? LastUpdate { get; set; }
		[DataMember]
		public string DeviceClass { get; set; }
		[DataMember]
		public bool IsSystemCralwerInstalled { get; set; }
		[DataMember]
		public int SystemCrawlerStatus { get; set; }
		/// <summary>
		/// Nullable here, unlike the non-nullable IsOnline in AssetManagementDevicesOverviewDTO, so
		/// an unknown online state can travel as null rather than false.
		/// </summary>
		[DataMember]
		public bool? IsOnline { get; set; }
		[DataMember]
		public bool? SystemCrawlerNeedToInstall { get; set; }
		[DataMember]
		public string SystemCrawlerVersion { get; set; }
		[DataMember]
		public DateTime? SystemCrawlerInstalledDate { get; set; }
		[DataMember]
		public DateTime? SystemCrawlerUpdatedDate { get; set; }
		[DataMember]
		public DateTime? IsSystemCrawlerInstallingTimestamp { get; set; }
		[DataMember]
		public bool SystemCrawlerNeedToUnInstall { get; set; }
		[DataMember]
		public DateTime? IsSystemCrawlerUnInstallingTimestamp { get; set; }
		[DataMember]
		public DateTime? LastActionDate { get; set; }
		[DataMember]
		public string LastActionResult { get; set; }
		[DataMember]
		public int? CheckStatusIndicator { get; set; }
		[DataMember]
		public bool IsSystemCrawlerRestart { get; set; }
		[DataMember]
		public string SystemCrawlerRestartLog { get; set; }
	}
}
