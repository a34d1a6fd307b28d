/*
 * Paged service connector status response: total record count, current page, page size and a list
 * of AssetManagementServiceConnectorStatusDTO entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    public class AssetManagementServiceConnectorStatusResponseDTO
    {
        [DataMember]
        public int TotalRecords { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int EntriesPerPage { get; set; }

        [DataMember]
        public IList<AssetManagementServiceConnectorStatusDTO> Result { get; set; }
    }
}
