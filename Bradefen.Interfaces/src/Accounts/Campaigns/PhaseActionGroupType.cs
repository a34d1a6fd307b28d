/*
 * Groups phase actions into mail, receipts and activities, numbered 0 to 2, each with a German
 * Description text.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Campaigns
{
    public enum PhaseActionGroupType
    {
        [EnumMember(), Description("Mail")]
        Mail = 0,

        [EnumMember(), Description("Belege")]
        Receipts = 1,
        [EnumMember(), Description("Aktivitäten")]
        Activities = 2
    }
}
