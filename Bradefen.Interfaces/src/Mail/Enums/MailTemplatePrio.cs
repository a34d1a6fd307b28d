using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Mail.Enums
{
    /// <summary>
    /// Members carry the EnumMember attribute; order sets the numbers, Global being 0.
    /// </summary>
    [DataContract]
    public enum MailTemplatePrio
    {
        [EnumMember] Global,
        [EnumMember] ContractType,
        [EnumMember] Contract
    }
}
