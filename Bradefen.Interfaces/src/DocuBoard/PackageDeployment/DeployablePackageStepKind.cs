/*
 * Lists the step kinds in a deployable package: install, file copy, PowerShell, command and
 * reboot, values 0 to 4, each with a German description.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    [DataContract]
    public enum DeployablePackageStepKind
    {
        [EnumMember]
        [System.ComponentModel.Description("Installieren")] Install = 0,

        [EnumMember]
        [System.ComponentModel.Description("Dateien kopieren")] FileCopy = 1,

        [EnumMember]
        [System.ComponentModel.Description("Powershell")] Powershell = 2,

        [EnumMember]
        [System.ComponentModel.Description("Aufgabe/Befehl")] Command = 3,

        [EnumMember]
        [System.ComponentModel.Description("Neustart")] Reboot = 4
    }
}
