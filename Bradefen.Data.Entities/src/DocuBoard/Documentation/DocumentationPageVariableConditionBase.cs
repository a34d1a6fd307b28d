/*
 * Shared condition fields: a column name, a version, a condition type, a value kept as a string
 * and an optional sort order.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.Documentation;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageVariableConditionBase : BaseEntity
    {
        public virtual string ColumnName { get; set; }

        public virtual int Version { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.Documentation.DocumentationPageVariableConditionType ConditionType { get; set; }

        public virtual string ConditionValue { get; set; }

        /// <summary>
        /// Nullable, so conditions may carry no order value, and any code that sorts them must
        /// handle null.
        /// </summary>
        public virtual int? SortOrder { get; set; }
    }
}
