/*
 * Groups four lists, of ids, device ids, import types and type specifications, into a data
 * contract; with no Name on DataMember, each property name is its wire name, so renaming one
 * changes the serialized form.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.RMMMonitoring
{
    [DataContract]
    public class AssetManagementThirdPartyImportFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }

        [DataMember]
        public List<AssetManagementThirdPartyImportType> Types { get; set; }

        [DataMember]
        public List<AssetManagementThirdPartyImportTypeSpecification> TypeSpezifications { get; set; }
    }
}
