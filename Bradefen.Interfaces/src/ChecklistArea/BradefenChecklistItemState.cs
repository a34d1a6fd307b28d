/*
 * Checklist item states numbered 0 to 7 for data contract serialization, each with a German
 * Description text; Open is 0, which is also the value of an unset field.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Bradefen.Interfaces.ChecklistArea
{
    /// <summary>
    /// With DataContract on the enum, data contract serialization rejects any value that lacks
    /// EnumMember, so every new state needs both attributes.
    /// </summary>
    [DataContract]
    public enum BradefenChecklistItemState : int
    {
        /// <summary>
        /// Open
        /// </summary>
        [EnumMember, Description("Offen")]
        Open = 0,

        /// <summary>
        /// Paused
        /// </summary>
        [EnumMember, Description("Pausiert")]
        Paused = 1,

        /// <summary>
        /// Finished
        /// </summary>
        [EnumMember, Description("Erledigt")]
        Finished = 2,

        /// <summary>
        /// Inqquiry
        /// </summary>
        [EnumMember, Description("Rückfrage")]
        Inquiry = 3,

        /// <summary>
        /// Customer Refused
        /// </summary>
        [EnumMember, Description("Kunde verweigert")]
        CustomerRefused = 4,

        /// <summary>
        /// SickEmployee
        /// </summary>
        [EnumMember, Description("Mitarbeiter krank")]
        SickEmployee = 5,

        /// <summary>
        /// NotApplicable and NotFeasible have no XML summary, so their Description attributes hold
        /// their only label.
        /// </summary>
        [EnumMember, Description("Nicht zutreffend")]
        NotApplicable = 6,

        [EnumMember, Description("Nicht durchführbar")]
        NotFeasible = 7
    }
}
