/*
 * Classifies a script as a monitoring, form or job script, values 0 to 2, with display
 * descriptions.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
    [DataContract]
    public enum MonScriptKind
    {
        [EnumMember]
        [System.ComponentModel.Description("Monitoring Script")] MonScript = 0,
        [EnumMember]
        [System.ComponentModel.Description("Formular Skript")] FormularScript = 1,
        [EnumMember]
        [System.ComponentModel.Description("Job Skript")] JobScript = 2
    }
}
