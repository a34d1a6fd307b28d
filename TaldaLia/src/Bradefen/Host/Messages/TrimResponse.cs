/*
 * Serializable trim levels for responses; [EnumMember] makes each value part of the data contract.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Bradefen.Host.Messages
{
    [DataContract]
    public enum TrimResponse
    {
        [EnumMember]
        NoTrimming,

        [EnumMember]
        TrimToOnlyI3D,

        [EnumMember]
        RemoveEverything
    }
}
