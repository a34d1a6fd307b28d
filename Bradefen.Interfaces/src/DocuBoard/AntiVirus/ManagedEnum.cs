/*
 * Records which antivirus product manages a computer; NotManaged is 0, the zero default.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    [DataContract]
    public enum ManagedEnum
    {
        [EnumMember] NotManaged = 0,
        [EnumMember] Defender = 1,
        [EnumMember] GData = 2,
        [EnumMember] Eset = 3
    }
}
