/*
 * Fields shared by current and old variable columns: a version, the column name and a display
 * name.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageVariableColumnBase : BaseEntity
    {
        public virtual int Version { get; set; }

        public virtual string ColumnName { get; set; }

        public virtual string DisplayName { get; set; }
    }
}
