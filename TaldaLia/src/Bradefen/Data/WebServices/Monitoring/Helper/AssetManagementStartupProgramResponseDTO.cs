/*
 * Paged startup program response: total record count, current page, page size and a list of
 * AssetManagementStartupProgramDTO entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementStartupProgramResponseDTO
    {
        [DataMember] public int TotalRecords { get; set; }
        [DataMember] public int CurrentPage { get; set; }
        [DataMember] public int EntriesPerPage { get; set; }
        [DataMember] public IList<AssetManagementStartupProgramDTO> Result { get; set; }
    }
}
