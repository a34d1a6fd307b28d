/*
 * A current page variable with its own columns and conditions. Both lists hold only the current
 * subclasses, not the OldVersion ones.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.Documentation;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageVariable : DocumentationPageVariableBase
    {
        /// <summary>
        /// Both lists start empty, so a new variable never has a null Columns or Conditions until a
        /// caller sets one.
        /// </summary>
        public DocumentationPageVariable()
        {
            Columns = new List<DocumentationPageVariableColumn>();
            Conditions = new List<DocumentationPageVariableCondition>();
        }

        public virtual IList<DocumentationPageVariableColumn> Columns { get; set; }

        public virtual IList<DocumentationPageVariableCondition> Conditions { get; set; }
    }
}
