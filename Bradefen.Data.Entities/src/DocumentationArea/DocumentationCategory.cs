/*
 * A category node that can point to a Parent category, forming a tree, and carries a Global flag.
 */
namespace Bradefen.Data.Entities.DocumentationArea
{
    public class DocumentationCategory : BaseDocumentationCategory
    {
        public virtual DocumentationCategory Parent { get; set; }
        public virtual bool Global { get; set; }
    }
}
