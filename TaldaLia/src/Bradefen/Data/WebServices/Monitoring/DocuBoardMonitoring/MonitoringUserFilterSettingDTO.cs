/*
 * Describes per-user filter settings for monitoring web pages as name and value strings.
 * MonitoringUserFilterSettingDTO is one entry, tied to a user and a WebPagesType page, with
 * creation and modification stamps and an active flag. MonitoringUserFilterSettingFilter selects
 * entries by I3D, user or page. MonitoringUserFilterSettingRequestDTO wraps that filter together
 * with a PagingFilter and an IsPaging switch.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Bradefen.Common;

using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring
{
	[DataContract()]
	public class MonitoringUserFilterSettingDTO : BaseDTO
	{
		#region Properties

		#region UserI3D

		/// <summary>
		/// DefaultValue is System.ComponentModel metadata read by designers and by serializers that
		/// honour it. It does not assign the property, so a new or deserialized instance starts
		/// from the CLR default of the property's type.
		/// </summary>
		[DataMember()]
		[DefaultValue(0)]
		public int UserI3D { get; set; }

		#endregion

		#region WebPageI3D

		[DataMember()]
		[DefaultValue(0)]
		public WebPagesType WebPageI3D { get; set; }

		#endregion

		#region FilterKeyName

		[DataMember()]
		[DefaultValue("")]
		public string FilterKeyName { get; set; }

		#endregion

		#region FilterKeyValue

		[DataMember()]
		[DefaultValue("")]
		public string FilterKeyValue { get; set; }

		#endregion

		#region CreatedDate

		/// <summary>
		/// Not nullable, unlike ModifiedDate. An entry that was never modified therefore has
		/// ModifiedDate null, while CreatedDate always holds a value, DateTime.MinValue if it was
		/// never set.
		/// </summary>
		[DataMember()]
		public DateTime CreatedDate { get; set; }

		#endregion

		#region ModifiedDate

		[DataMember()]
		public DateTime? ModifiedDate { get; set; }

		#endregion

		#region IsActive

		[DataMember()]
		[DefaultValue(true)]
		public bool IsActive { get; set; }

		#endregion

		#endregion
	}

	[DataContract()]
	public class MonitoringUserFilterSettingFilter
	{
		#region Properties

		#region I3D

		[DataMember()]
		[DefaultValue(0)]
		public virtual int I3D { get; set; }
		#endregion

		#region UserI3D

		[DataMember()]
		[DefaultValue(0)]
		public virtual int UserI3D { get; set; }
		#endregion

		#region WebPageI3D

		[DataMember()]
		[DefaultValue(0)]
		public WebPagesType WebPageI3D { get; set; }
		#endregion

		#endregion
	}

	[DataContract()]
	public class MonitoringUserFilterSettingRequestDTO
	{
		#region Properties

		#region Filter

		/// <summary>
		/// Stays null when the request omits it; the filter and the paging settings are independent
		/// members.
		/// </summary>
		[DataMember()]
		public MonitoringUserFilterSettingFilter Filter { get; set; }
		#endregion

		#region PageFilter

		[DataMember()]
		public PagingFilter PageFilter { get; set; }
		#endregion

		#region IsPaging

		[DataMember()]
		public bool IsPaging { get; set; }
		#endregion
		#endregion
	}
}
