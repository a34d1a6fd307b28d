/*
 * Lists the kinds of value a MonScript parameter can hold; each member is data-contract
 * serializable and carries a German display label in its Description attribute.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.MonScripts
{
    /// <summary>
    /// Password is 3; the serialized form is the member name.
    /// </summary>
    [DataContract]
    public enum MonScriptParameterValueType
    {
        /// <summary>
        /// Text is 0, so an unset or default value of this enum reads as Text.
        /// </summary>
        [EnumMember]
        [System.ComponentModel.Description("Text")] Text = 0,
        [EnumMember]
        [System.ComponentModel.Description("Datum")] Date = 1,
        [EnumMember]
        [System.ComponentModel.Description("Zahl")] Number = 2,
        [EnumMember]
        [System.ComponentModel.Description("Passwort")] Password = 3,
        [EnumMember]
        [System.ComponentModel.Description("Ja/Nein")] Boolean = 4,
        [EnumMember]
        [System.ComponentModel.Description("Auswahl")] SingleChoice = 5,
        [EnumMember]
        [System.ComponentModel.Description("Benutzerdefiniertes Feld")] CustomCategoryColumn = 6,
        /// <summary>
        /// Integer, Long and Double take 7 to 9 and are members separate from Number, which stays
        /// 2.
        /// </summary>
        [EnumMember]
        [System.ComponentModel.Description("Ganzzahl")] Integer = 7,
        [EnumMember]
        [System.ComponentModel.Description("Lange Ganzzahl")] Long = 8,
        [EnumMember]
        [System.ComponentModel.Description("Dezimalzahl")] Double = 9
    }
}
