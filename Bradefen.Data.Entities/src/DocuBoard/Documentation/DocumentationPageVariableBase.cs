/*
 * Fields shared by current and old page variables: its own Id and Version fields, a name, a
 * variable type and an optional placement box.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.Documentation;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageVariableBase : BaseEntity
    {
        public virtual int Id { get; set; }

        public virtual int Version { get; set; }

        public virtual string Name { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.Documentation.DocumentationPageVariableType VariableType { get; set; }

        /// <summary>
        /// Top, Left, Width and Height are each nullable and independent, so a variable can have
        /// partial placement or none.
        /// </summary>
        public virtual int? Top { get; set; }

        public virtual int? Left { get; set; }

        public virtual int? Width { get; set; }

        public virtual int? Height { get; set; }
    }
}
