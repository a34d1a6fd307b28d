/*
 * Paged SNMP MIB detail response with AssetManagementSnmpMibDetailDTO results and
 * AssetManagementSnmpMibOverviewDTO entries as separate lists, plus the total count, current page
 * and page size.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementSnmpMibDetailResponseDTO
    {
        [DataMember] public int TotalRecords { get; set; }
        [DataMember] public int CurrentPage { get; set; }
        [DataMember] public int EntriesPerPage { get; set; }
        [DataMember] public IList<AssetManagementSnmpMibDetailDTO> Result { get; set; }
        [DataMember] public IList<AssetManagementSnmpMibOverviewDTO> OverviewResult { get; set; }
    }
}
