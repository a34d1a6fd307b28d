/*
 * Enumerates web link actions as data-contract values 1 to 3; the default 0 names no member.
 */
namespace Bradefen.Interfaces.WebLinks
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum WebLinkActionType
    {
        [EnumMember]
        CRMEntry = 1,

        [EnumMember]
        Helpdesk = 2,

        [EnumMember]
        Reminder = 3
    }
}
