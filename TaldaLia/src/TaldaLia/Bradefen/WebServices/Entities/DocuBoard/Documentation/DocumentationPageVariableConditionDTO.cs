/*
 * One condition of a page variable: a ColumnName tested by ConditionType against ConditionValue,
 * stored as text, for a Version, with an optional SortOrder.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class DocumentationPageVariableConditionDTO : BaseDTO
    {
        [DataMember]
        public string ColumnName { get; set; }
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public DocumentationPageVariableConditionType ConditionType { get; set; }
        [DataMember]
        public string ConditionValue { get; set; }
        [DataMember]
        public int? SortOrder { get; set; }
    }
}
