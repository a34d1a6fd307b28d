/*
 * One page of AssetManagementBackupJobDTO rows, returned with the total record count, the current
 * page and the page size so that a caller can step through the full set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	[DataContract()]
	public class AssetManagementBackupJobThroughPagingDTO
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
		public IList<AssetManagementBackupJobDTO> Result { get; set; }

		#endregion

		#endregion
	}
}
