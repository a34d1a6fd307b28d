/*
 * Paged patch response that carries two lists, detailed AssetManagementPatchDTO results and
 * AssetManagementPatchOverviewDTO entries, next to the total count, current page and page size.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementPatchResponseDTO
    {
        [DataMember] public int TotalRecords { get; set; }
        [DataMember] public int CurrentPage { get; set; }
        [DataMember] public int EntriesPerPage { get; set; }
        [DataMember] public IList<AssetManagementPatchDTO> Result { get; set; }
        [DataMember] public IList<AssetManagementPatchOverviewDTO> OverviewResult { get; set; }
    }
}
