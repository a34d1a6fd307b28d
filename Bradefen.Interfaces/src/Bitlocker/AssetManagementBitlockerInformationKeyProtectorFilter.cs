/*
 * Serializable filter for key protector records, by their own I3Ds or by the I3Ds of the
 * information records named in the second list.
 */
namespace Bradefen.Interfaces.Bitlocker
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssetManagementBitlockerInformationKeyProtectorFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<int> AssetManagementBitlockerInformationI3Ds { get; set; }
    }
}
