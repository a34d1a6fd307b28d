/*
 * Paged response for monitor queries: total record count, current page, page size and the
 * AssetManagementMonitorDTO results, shaped like the generic envelope but with a concrete type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementMonitorResponseDTO
    {
        [DataMember] public int TotalRecords { get; set; }
        [DataMember] public int CurrentPage { get; set; }
        [DataMember] public int EntriesPerPage { get; set; }
        [DataMember] public IList<AssetManagementMonitorDTO> Result { get; set; }
    }
}
