/*
 * Three answers serialized by name through DataContract; Ask is 0, so an unset value means asking.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.Settings.SettingGroups
{
    [DataContract()]
    public enum TicketArticleWorkItemChangedUserInteraction
    {
        [EnumMember()]
        Ask = 0,
        [EnumMember()]
        Always = 1,
        [EnumMember()]
        Never = 2
    }
}
