/*
 * Pairs paging numbers with two result lists, one of AssetManagementCheckResultDataDTO rows and
 * one of AssetManagementCheckResultOverviewDataDTO rows. Neither list is initialized here, so
 * either may be null after construction or deserialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
	[DataContract]
	public class AssetManagementCheckResultDataResponseDTO
	{
		[DataMember]
		public int TotalRecords { get; set; }
		[DataMember]
		public int CurrentPage { get; set; }
		[DataMember]
		public int EntriesPerPage { get; set; }

		[DataMember]
		public IList<AssetManagementCheckResultDataDTO> Result { get; set; }

        [DataMember]
        public IList<AssetManagementCheckResultOverviewDataDTO> ResultOverview { get; set; }
    }
}
