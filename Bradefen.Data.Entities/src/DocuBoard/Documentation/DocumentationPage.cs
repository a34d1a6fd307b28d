/*
 * Current documentation page: the base page fields and RTF content plus a list of current-version
 * variables. The constructor sets that list to empty rather than null.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.DocuBoard.Documentation;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPage : DocumentationPageBase
    {
        public DocumentationPage()
        {
            Variables = new List<DocumentationPageVariable>();
        }

        public virtual IList<DocumentationPageVariable> Variables { get; set; }
    }
}
