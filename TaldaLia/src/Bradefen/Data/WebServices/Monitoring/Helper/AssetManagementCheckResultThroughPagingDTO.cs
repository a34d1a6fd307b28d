/*
 * Paged result for check results that returns two lists side by side: Result holds
 * AssetManagementCheckResultDTO rows and HistoryResult holds AssetManagementCheckResultHistoryDTO
 * rows, next to the page figures. It carries no serialization attributes.
 */
using System.Collections.Generic;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
	public class AssetManagementCheckResultThroughPagingDTO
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

		public IList<AssetManagementCheckResultDTO> Result { get; set; }
		#endregion

		#region HistoryResult

		public IList<AssetManagementCheckResultHistoryDTO> HistoryResult { get; set; }
		#endregion

		#endregion
	}
}
