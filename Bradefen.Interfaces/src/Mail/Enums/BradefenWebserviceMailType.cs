/*
 * Transport for web service mail: SMTP 0, Exchange 1, Graph 2, serialized by name.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Mail.Enums
{
    [DataContract]
    public enum BradefenWebserviceMailType
    {
        [EnumMember]
        SMTP = 0,

        [EnumMember]
        Exchange = 1,

        [EnumMember]
        Graph = 2
    }
}
