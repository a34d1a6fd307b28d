using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Mail.Enums
{
    /// <summary>
    /// Members have no EnumMember attribute; order sets the numbers, Global being 0.
    /// </summary>
    [DataContract]
    public enum MailTemplatePrio
    {
        Global,
        ContractType,
        Contract
    }
}
