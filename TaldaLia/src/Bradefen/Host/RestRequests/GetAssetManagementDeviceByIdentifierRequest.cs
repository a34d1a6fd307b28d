using System;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    /// <summary>
    /// Criteria for selecting and sorting devices. Device, CustomerI3D and DeviceGuid are
    /// non-nullable, so unset values arrive as 0 or an all-zero Guid.
    /// </summary>
    [DataContract]
    public class GetAssetManagementDeviceByIdentifierRequest
    {
        //     Kriterium für das Gerät
        [DataMember]
        public int Device { get; set; }
        //     Kriterium für den DeviceGuid
        [DataMember]
        public Guid DeviceGuid { get; set; }
        //     Kriterium für den CustomerI3D
        [DataMember]
        public int CustomerI3D { get; set; }
        //     Kriterium für den SystemCrawlerNeedToInstall
        [DataMember]
        public bool? SystemCrawlerNeedToInstall { get; set; }
        //     Kriterium für die Sortierung
        [DataMember]
        public string SortOrderColumn { get; set; }
        //     Such Kriterium
        [DataMember]
        public string SearchValue { get; set; }
        //     Sortierung
        [DataMember]
        public bool SortDescending { get; set; }
        //     Kriterium für TPM Module
        [DataMember]
        public bool TpmModuleOnly { get; set; }
        //     Kriterium für den ShortName
        [DataMember]
        public string ShortName { get; set; }
    }
}
