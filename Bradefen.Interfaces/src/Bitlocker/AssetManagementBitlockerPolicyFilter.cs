/*
 * Serializable policy filter by I3D list and name list.
 */
namespace Bradefen.Interfaces.Bitlocker
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AssetManagementBitlockerPolicyFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; }

        [DataMember]
        public List<string> Names { get; set; }

        /// <summary>
        /// This is a plain bool, so it is always serialized and is false unless set.
        /// </summary>
        [DataMember]
        public bool SaveRecoveryToAd { get; set; }
    }
}
