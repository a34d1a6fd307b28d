/*
 * Places an external tool can attach to, serialized by member name, with German display text in
 * Description.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ExternalTools.Enums
{
    [DataContract]
    public enum ExternalToolLocation
    {
        [EnumMember, Description("Belege")]
        CustomerReceipts,
        [EnumMember, Description("Adressstamm")]
        Account,
    }
}
