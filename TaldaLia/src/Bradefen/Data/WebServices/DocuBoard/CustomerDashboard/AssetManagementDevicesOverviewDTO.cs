/*
 * Describes one device in a customer's asset overview list for the web service. It pairs customer
 * and device identity with hardware figures, OS and license details, crawler status and user data.
 * Ram and both memory totals are Single, so they travel as floating-point values.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.DocuBoard.CustomerDashboard
{
	[DataContract]
	public class AssetManagementDevicesOverviewDTO : BaseDTO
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
		public Single Ram { get; set; }
		[DataMember]
		public string OS { get; set; }
		[DataMember]
		public string LicenseKey { get; set; }
		[DataMember]
		public string LicenseType { get; set; }
		[DataMember]
		public Single MemoryFreeComplete { get; set; }
		[DataMember]
		public Single MemoryComplete { get; set; }
		[DataMember]
		public bool IsSystemCralwerInstalled { get; set; }
		[DataMember]
		public int SystemCrawlerStatus { get; set; }
		[DataMember]
		public bool IsOnline { get; set; }
		[DataMember]
		public string NewDeviceName { get; set; }
		[DataMember]
		public string UserName { get; set; }
		/// <summary>
		/// These last two members are virtual, unlike the rest, so a subclass can override them
		/// while the data contract still maps them by their names.
		/// </summary>
		[DataMember]
		public virtual bool IsSystemCrawlerRestart { get; set; }
		[DataMember]
		public virtual string SystemCrawlerRestartLog { get; set; }
	}
}
