using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    /// <summary>
    /// Concrete paged wrapper for OS features. It has the same four members as the generic form.
    /// </summary>
    [DataContract]
    public class AssetManagementOSFeatureResponseDTO
    {
        [DataMember] public int TotalRecords { get; set; }
        [DataMember] public int CurrentPage { get; set; }
        [DataMember] public int EntriesPerPage { get; set; }
        [DataMember] public IList<AssetManagementOSFeatureDTO> Result { get; set; }
    }
}
