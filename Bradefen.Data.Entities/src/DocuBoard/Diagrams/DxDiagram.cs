/*
 * Stores a customer's diagram as a data string plus image bytes. ParentFolderI3D is nullable, so a
 * diagram need not reference a folder.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.Diagrams
{
    public class DxDiagram : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual int? ParentFolderI3D { get; set; }

        public virtual string Name { get; set; }

        public virtual string DiagramData { get; set; }

        public virtual byte[] DiagramImage { get; set; }
    }
}
