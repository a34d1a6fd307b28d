/*
 * Paged query and response pair for mappings between monitoring templates and devices. The filter
 * narrows by mapping, template, customer, device and device class name, and carries its own
 * IsPaging, Page, EntriesPerPage and SortDescending members. The response returns TotalRecords,
 * the page position and page size with a list of MonitoringTemplateToDeviceMapDTO rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Common;

using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
	[DataContract]
	public class MonitoringTemplateToDeviceMapFilter
	{
		#region Properties

		#region I3D

		/// <summary>
		/// The int keys are non-nullable and fall back to 0 when omitted, so an unset key cannot be
		/// told apart from a sent 0. Being virtual, they can be overridden by a derived filter.
		/// </summary>
		[DataMember()]
		public virtual int I3D { get; set; }

		#endregion

		#region TemplateI3D

		[DataMember()]
		public virtual int TemplateI3D { get; set; }

		#endregion

		#region CustomerI3D

		[DataMember()]
		public virtual int CustomerI3D { get; set; }

		#endregion

		#region DeviceI3D

		[DataMember()]
		public virtual int DeviceI3D { get; set; }

		#endregion

		#region DeviceClassName

		/// <summary>
		/// A string, unlike the numeric keys above, so it stays null when not sent.
		/// </summary>
		[DataMember()]
		public string DeviceClassName { get; set; }

		#endregion

		#region IsPaging

		[DataMember()]
		public bool IsPaging { get; set; }

		#endregion

		#region Page

		[DataMember()]
		public int Page { get; set; }

		#endregion

		#region EntriesPerPage

		[DataMember()]
		public int EntriesPerPage { get; set; }

		#endregion

		#region SortDescending

		[DataMember()]
		public bool SortDescending { get; set; }

		#endregion

		#endregion
	}

	[DataContract()]
	public class MonitoringTemplateToDeviceMapResponseDTO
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
		public IList<MonitoringTemplateToDeviceMapDTO> Result { get; set; }

		#endregion

		#endregion
	}
}
