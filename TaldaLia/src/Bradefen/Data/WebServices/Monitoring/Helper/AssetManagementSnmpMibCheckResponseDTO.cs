/*
 * Paged SNMP MIB check response that holds detailed check results and overview entries in separate
 * lists, alongside the total count, current page and page size.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class AssetManagementSnmpMibCheckResponseDTO
    {
        [DataMember] public int TotalRecords { get; set; }
        [DataMember] public int CurrentPage { get; set; }
        [DataMember] public int EntriesPerPage { get; set; }
        [DataMember] public IList<AssetManagementSnmpMibCheckDTO> Result { get; set; }
        [DataMember] public IList<AssetManagementSnmpMibCheckOverviewDTO> OverviewResult { get; set; }
    }
}
