/*
 * Old-version page variable, mirroring DocumentationPageVariable but with its columns and
 * conditions typed as the OldVersion classes.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.Documentation;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageVariableOldVersion : DocumentationPageVariableBase
    {
        /// <summary>
        /// Both lists start empty, so a new instance never has a null Columns or Conditions until a
        /// caller sets them.
        /// </summary>
        public DocumentationPageVariableOldVersion()
        {
            Columns = new List<DocumentationPageVariableColumnOldVersion>();
            Conditions = new List<DocumentationPageVariableConditionOldVersion>();
        }

        public virtual IList<DocumentationPageVariableColumnOldVersion> Columns { get; set; }

        public virtual IList<DocumentationPageVariableConditionOldVersion> Conditions { get; set; }
    }
}
