/*
 * Holds a diagram form with a name, category, form text and two byte arrays for its image and
 * preview. Unlike the diagram and folder entities, it has no CustomerI3D.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.Diagrams
{
    public class DxDiagramForm : BaseEntity
    {
        public virtual string Name { get; set; }

        public virtual string Category { get; set; }

        public virtual string Form { get; set; }

        public virtual byte[] FormImage { get; set; }

        public virtual byte[] FormPreview { get; set; }
    }
}
