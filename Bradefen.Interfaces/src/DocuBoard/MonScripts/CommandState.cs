/*
 * Tracks a monitoring command's execution state, each with a German description; values 0 to 2 run
 * from pending through success to executed with errors.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
    [DataContract]
    public enum CommandState
    {
        /// <summary>
        /// ShouldBeExecuted is 0, so a zero-initialized command state reads as still pending.
        /// </summary>
        [EnumMember]
        [System.ComponentModel.Description("Soll ausgeführt werden")] ShouldBeExecuted = 0,
        [EnumMember]
        [System.ComponentModel.Description("Erfolgreich ausgeführt")] SuccessfullyExecuted = 1,
        [EnumMember]
        [System.ComponentModel.Description("Ausgeführt mit Fehlern")] ExecutedWithErrors = 2,
    }
}
