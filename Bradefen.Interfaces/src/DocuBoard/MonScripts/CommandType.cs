/*
 * Names the kind of command to run: a PowerShell script (0), a service restart (1) or a CMD
 * command (2), each with a description.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
    [DataContract]
    public enum CommandType
    {
        [EnumMember]
        [System.ComponentModel.Description("PowerShell Script")] PowerShell = 0,
        [EnumMember]
        [System.ComponentModel.Description("ServiceRestart Command")] ServiceRestart = 1,
        [EnumMember]
        [System.ComponentModel.Description("CMD Command")] CMDCommand = 2,
    }
}
