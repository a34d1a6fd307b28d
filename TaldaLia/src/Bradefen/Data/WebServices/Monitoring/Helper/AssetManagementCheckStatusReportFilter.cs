/*
 * Query and response for the check status report. The filter narrows by customer, a list of check
 * types, device, check status, technician, device class and a free SearchValue, with flags for
 * device online and system crawler status. The response carries the paging figures with detailed
 * rows in Result and overview rows in OverviewResult.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;


namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class AssetManagementCheckStatusReportFilter
	{
		#region Properties

		#region I3D

		[DataMember()]
		[DefaultValue(0)]
		public virtual int I3D { get; set; }
		#endregion

		#region CustomerI3D

		[DataMember()]
		[DefaultValue(0)]
		public virtual int CustomerI3D { get; set; }
		#endregion

		#region CheckTypeI3DList

		/// <summary>
		/// A list, so several check types can be sent at once. Null and an empty list are different
		/// values on the wire.
		/// </summary>
		[DataMember()]
		public virtual IList<int> CheckTypeI3DList { get; set; }
		#endregion

		#region DeviceI3D

		[DataMember()]
		[DefaultValue(0)]
		public virtual int DeviceI3D { get; set; }
		#endregion

		#region CheckStatusID

		/// <summary>
		/// Unlike the neighbouring keys, it has no DefaultValue attribute, but it still falls back
		/// to 0 when omitted.
		/// </summary>
		[DataMember()]
		public virtual int CheckStatusID { get; set; }

		#endregion

		#region IsDeviceOnline

		/// <summary>
		/// Plain bools, so an omitted flag arrives as false; IsSystemCrawlerStatus works the same
		/// way.
		/// </summary>
		[DataMember()]
		public bool IsDeviceOnline { get; set; }
		#endregion

		#region IsSystemCrawlerStatus

		[DataMember()]
		public bool IsSystemCrawlerStatus { get; set; }
		#endregion

		#region SearchValue

		/// <summary>
		/// Free text that stays null when omitted; this type applies no matching rules to it.
		/// </summary>
		[DataMember()]
		public string SearchValue { get; set; }
		#endregion

		#region DeviceClass

		[DataMember()]
		public string DeviceClass { get; set; }

		#endregion

		#region TechnicianI3D

		[DataMember()]
		[DefaultValue(0)]
		public virtual int TechnicianI3D { get; set; }
		#endregion

		#endregion
	}

	[DataContract()]
	public class AssetManagementCheckStatusReportResponseDTO
	{
		#region Properties

		#region TotalRecords

		[DataMember()]
		public int TotalRecords { get; set; }

		#endregion

		#region CurrentPage

		[DataMember()]
		public int CurrentPage { get; set; }

		#endregion

		#region EntriesPerPage

		[DataMember()]
		public int EntriesPerPage { get; set; }
		#endregion

		#region Result

		[DataMember()]
		public IList<AssetManagementCheckStatusReportDTO> Result { get; set; }
		#endregion

		#region OverviewResult

		[DataMember()]
		public IList<AssetManagementCheckStatusReportsOverviewDTO> OverviewResult { get; set; }
		#endregion

		#endregion
	}
}
