/*
 * A variable placed on a documentation page, with its name, type, optional Top, Left, Width and
 * Height, and its lists of columns and conditions.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.Documentation
{
    [DataContract]
    public class DocumentationPageVariableDTO : BaseDTO
    {
        /// <summary>
        /// The new modifier declares an Id of its own; code reaching the object through a
        /// base-class reference sees any inherited Id, not this one.
        /// </summary>
        [DataMember]
        public new int Id { get; set; }
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public DocumentationPageVariableType VariableType { get; set; }
        [DataMember]
        public int? Top { get; set; }
        [DataMember]
        public int? Left { get; set; }
        [DataMember]
        public int? Width { get; set; }
        [DataMember]
        public int? Height { get; set; }
        [DataMember]
        public List<DocumentationPageVariableColumnDTO> Columns { get; set; }
        [DataMember]
        public List<DocumentationPageVariableConditionDTO> Conditions { get; set; }
    }
}
