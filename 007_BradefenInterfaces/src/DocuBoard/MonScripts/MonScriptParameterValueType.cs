using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
    /// <summary>
    /// Password is 3; the serialized form is the member name.
    /// </summary>
    [DataContract]
    public enum MonScriptParameterValueType
    {
        [EnumMember]
        [System.ComponentModel.Description("Text")] Text = 0,
        [EnumMember]
        [System.ComponentModel.Description("Datum")] Date = 1,
        [EnumMember]
        [System.ComponentModel.Description("Zahl")] Number = 2,
        [EnumMember]
        [System.ComponentModel.Description("Passwort")] Password = 3
    }
}
