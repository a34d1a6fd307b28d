/*
 * Folders nest through the nullable ParentFolderI3D, the same field name DxDiagram uses to point
 * at a folder.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.Diagrams
{
    public class DxDiagramFolder : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual int? ParentFolderI3D { get; set; }

        public virtual string Name { get; set; }
    }
}
