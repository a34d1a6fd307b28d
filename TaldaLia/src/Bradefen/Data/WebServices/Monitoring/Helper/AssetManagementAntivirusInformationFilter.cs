/*
 * Query and response for antivirus information entries. The filter selects by I3D or AntivirusName
 * and is paged with IsPaging, Page and EntriesPerPage. Next to SortDescending it adds
 * SortOrderColumn, a free string naming the sort column.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class AssetManagementAntivirusInformationFilter
	{
		#region Properties

		#region I3D

		[DataMember()]
		public virtual int I3D { get; set; }
		#endregion

		#region AntivirusName

		[DataMember()]
		public virtual string AntivirusName { get; set; }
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
		/// A plain string, so this type does not check the value against any column list; it stays
		/// null when omitted.
		/// </summary>
		[DataMember()]
		public string SortOrderColumn { get; set; }
		#endregion

		#endregion
	}

	/// <summary>
	/// Returns TotalRecords, CurrentPage and EntriesPerPage with a list of
	/// AssetManagementAntivirusInformationDTO rows.
	/// </summary>
	[DataContract()]
	public class AssetManagementAntivirusInformationResponseDTO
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
		public IList<AssetManagementAntivirusInformationDTO> Result { get; set; }
		#endregion
		#endregion
	}
}
