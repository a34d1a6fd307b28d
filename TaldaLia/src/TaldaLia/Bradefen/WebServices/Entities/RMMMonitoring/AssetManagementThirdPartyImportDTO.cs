/*
 * Carries one third-party asset import setting for a device across the service: the device key, an
 * import type and its specification, and a configuration string, all as data-contract members.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring
{
    [DataContract]
    public class AssetManagementThirdPartyImportDTO : BaseDTO
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public AssetManagementThirdPartyImportType Type { get; set; }

        [DataMember]
        public AssetManagementThirdPartyImportTypeSpecification TypeSpezification { get; set; }

        [DataMember]
        public string Configuration { get; set; }
    }
}
