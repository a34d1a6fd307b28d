/*
 * One column of a page variable, pairing its ColumnName with a DisplayName for a given Version.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class DocumentationPageVariableColumnDTO : BaseDTO
    {
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public string ColumnName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }

    }
}
