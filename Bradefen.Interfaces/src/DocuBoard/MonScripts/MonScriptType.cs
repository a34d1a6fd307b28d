/*
 * Names the language of a monitoring script, PowerShell 0, VB 1, Phyton 2 and Bash 3, each with a
 * display description.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
    [DataContract]
    public enum MonScriptType
    {
        [EnumMember]
        [System.ComponentModel.Description("PowerShell Script")] PowerShell = 0,
        [EnumMember]
        [System.ComponentModel.Description("VB Skript")] VB = 1,
        [EnumMember]
        [System.ComponentModel.Description("Phyton Skript")] Phyton = 2,
        [EnumMember]
        [System.ComponentModel.Description("Bash Skript")] Bash = 3,
    }
}
