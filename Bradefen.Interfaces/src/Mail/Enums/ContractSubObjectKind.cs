/*
 * Values are Global 0, CollectiveContract 1 by position, Contract 2 and ContractType 86, so
 * numeric order differs from source order.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Mail.Enums
{
    [DataContract]
    public enum ContractSubObjectKind
    {
        [EnumMember]
        Global,

        [EnumMember]
        CollectiveContract,

        [EnumMember]
        ContractType = 86,

        [EnumMember]
        Contract = 2,
    }
}
