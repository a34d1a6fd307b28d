/*
 * Word is 1 and Excel is 2; no member is 0, so a default value matches neither.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Documentation
{
    [DataContract]
    public enum AssetManagementDocumentationFileKind
    {
        [EnumMember]
        Word = 1,
        [EnumMember]
        Excel = 2
    }
}
