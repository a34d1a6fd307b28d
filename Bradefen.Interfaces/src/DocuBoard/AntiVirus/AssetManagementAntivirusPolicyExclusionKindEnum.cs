/*
 * Lists the four things an antivirus policy exclusion can target, as a data-contract enum with a
 * German display description on each member; File through Process take the implicit values 0 to 3.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    [DataContract]
    public enum AssetManagementAntivirusPolicyExclusionKindEnum
    {
        [EnumMember]
        [System.ComponentModel.Description("Datei")] File,
        [EnumMember]
        [System.ComponentModel.Description("Ordner")] Folder,
        [EnumMember]
        [System.ComponentModel.Description("Dateityp")] FileType,
        [EnumMember]
        [System.ComponentModel.Description("Prozess")] Process
    }
}
