/*
 * Old-version counterpart of DocumentationPage with the same base fields. Its Variables list holds
 * the OldVersion variable type, so the current and old variable types cannot mix in one list.
 */
using Bradefen.Data.Entities;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageOldVersion : DocumentationPageBase
    {
        /// <summary>
        /// Variables starts empty, so a new instance has no null list until a caller sets one.
        /// </summary>
        public DocumentationPageOldVersion()
        {
            Variables = new List<DocumentationPageVariableOldVersion>();
        }

        public virtual IList<DocumentationPageVariableOldVersion> Variables { get; set; }
    }
}
