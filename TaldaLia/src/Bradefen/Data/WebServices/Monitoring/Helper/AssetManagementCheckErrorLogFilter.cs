/*
 * Filter for check error log entries by customer, check type, device, log type or check
 * configuration. The result type pairs paging figures with a list of
 * AssetManagementCheckErrorLogDTO rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	/// <summary>
	/// Has no paging members of its own, and every key is a non-nullable int that falls back to 0
	/// when omitted.
	/// </summary>
	[DataContract()]
	public class AssetManagementCheckErrorLogFilter
	{
		#region Properties

		#region I3D

		[DataMember()]
		public virtual int I3D { get; set; }
		#endregion

		#region CustomerI3D

		[DataMember()]
		public virtual int CustomerI3D { get; set; }
		#endregion

		#region  CheckType

		[DataMember()]
		public virtual int CheckType { get; set; }
		#endregion

		#region DeviceI3D

		[DataMember()]
		public virtual int DeviceI3D { get; set; }
		#endregion

		#region LogType

		[DataMember()]
		public virtual int LogType { get; set; }
		#endregion

		#region CheckConfigurationI3D

		[DataMember()]
		public virtual int CheckConfigurationI3D { get; set; }
		#endregion


		#endregion
	}

	/// <summary>
	/// Has no DataContract attribute, so DataContractSerializer falls back to serializing every
	/// public read-write property.
	/// </summary>
	public class AssetManagementCheckErrorLogThroughPagingDTO
	{
		#region Properties
		#region TotalRecords

		public int TotalRecords { get; set; }

		#endregion

		#region CurrentPage

		public int CurrentPage { get; set; }

		#endregion

		#region EntriesPerPage

		public int EntriesPerPage { get; set; }

		#endregion

		#region Result

		public IList<AssetManagementCheckErrorLogDTO> Result { get; set; }

		#endregion
		#endregion
	}
}
