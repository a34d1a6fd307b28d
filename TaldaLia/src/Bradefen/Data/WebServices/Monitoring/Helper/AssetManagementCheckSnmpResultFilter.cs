/*
 * Query and response for SNMP check results. The filter selects by check result, check
 * configuration and SNMP OID, with paging and sorting by SortOrderColumn and SortDescending. The
 * response returns the paging figures with two lists of different row types, Result and
 * OverviewResult.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class AssetManagementCheckSnmpResultFilter
	{
		#region Properties

		#region I3D

		/// <summary>
		/// Only I3D is virtual here. The other keys are plain ints and arrive as 0 when omitted.
		/// </summary>
		[DataMember()]
		public virtual int I3D { get; set; }
		#endregion

		#region CheckResultID

		[DataMember()]
		public int CheckResultID { get; set; }
		#endregion

		#region CheckConfigurationID

		[DataMember()]
		public int CheckConfigurationID { get; set; }
		#endregion

		#region SnmpOidI3D

		[DataMember()]
		public int SnmpOidI3D { get; set; }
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

		#region SortOrderColumn

		/// <summary>
		/// A free string naming the sort column; it stays null when not sent.
		/// </summary>
		[DataMember()]
		public string SortOrderColumn { get; set; }
		#endregion

		#endregion
	}

	[DataContract()]
	public class AssetManagementCheckSnmpResultResponseDTO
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
		public IList<AssetManagementCheckSnmpResultDTO> Result { get; set; }
		#endregion

		#region OverviewResult

		/// <summary>
		/// Set independently of Result, and either list stays null when omitted from the message.
		/// </summary>
		[DataMember()]
		public IList<AssetManagementCheckSnmpResultOverviewDTO> OverviewResult { get; set; }
		#endregion
		#endregion
	}
}
