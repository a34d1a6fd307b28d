/*
 * Formats text may be held in: plain, RTF or HTML, numbered 0 to 2 by position.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Tools
{
    [DataContract]
    public enum TextFormat
    {
        [EnumMember]
        Plain,
        [EnumMember]
        RTF,
        [EnumMember]
        HTML
    }
}
