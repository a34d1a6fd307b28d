/*
 * Query and response for comments on a customer's objects. The filter selects by I3D, customer,
 * ObjectI3D together with ObjectKind, or ObjectSpecialKey, with paging and a sort direction. The
 * response returns the paging figures and a list of AssetManagementCommentDTO rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class AssetManagementCommentFilter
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

		#region ObjectI3D

		[DataMember()]
		public virtual int ObjectI3D { get; set; }
		#endregion

		#region ObjectSpecialKey

		/// <summary>
		/// A string key next to the numeric ObjectI3D. It stays null when not sent, whereas the int
		/// keys fall back to 0.
		/// </summary>
		[DataMember()]
		public string ObjectSpecialKey { get; set; }
		#endregion

		#region ObjectKind

		/// <summary>
		/// This is an int here, whereas contract items use the BradefenObjectKindNumeric enum, so
		/// callers convert between the two.
		/// </summary>
		[DataMember()]
		public virtual int ObjectKind { get; set; }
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

		/// <summary>
		/// Gives only a direction; this filter has no SortOrderColumn member.
		/// </summary>
		[DataMember()]
		public bool SortDescending { get; set; }
		#endregion

		#endregion
	}

	[DataContract()]
	public class AssetManagementCommentResponseDTO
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
		public IList<AssetManagementCommentDTO> Result { get; set; }
		#endregion
		#endregion
	}
}
