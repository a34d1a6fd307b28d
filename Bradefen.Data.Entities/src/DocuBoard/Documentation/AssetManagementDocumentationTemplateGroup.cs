/*
 * A named group in a template, with OrderIndex for its position and a back reference to the
 * template whose Groups list holds it.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class AssetManagementDocumentationTemplateGroup : BaseEntity
    {
        public virtual int OrderIndex { get; set; }

        public virtual string Name { get; set; }

        public virtual AssetManagementDocumentationTemplate Template { get; set; }
    }
}
