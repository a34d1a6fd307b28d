/*
 * Serializable filter for asset-management encryption information records, with lists of record,
 * customer and device I3Ds.
 */
namespace Bradefen.Interfaces.Bitlocker
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssetManagementBitlockerInformationFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> CustomerI3Ds { get; set; }

        [DataMember]
        public List<int> DeviceI3Ds { get; set; }
    }
}
