/*
 * One file inside a documentation group, holding its bytes, name and kind, with an OrderIndex for
 * its position. Group points back to the owning group, whose Files list holds it.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class AssetManagementDocumentationFile : BaseEntity
    {
        public virtual int OrderIndex { get; set; }

        /// <summary>
        /// Setting this does not add the file to the group's Files list, so the two sides must be
        /// kept in step by the caller.
        /// </summary>
        public virtual AssetManagementDocumentationGroup Group { get; set; }

        public virtual string Name { get; set; }

        public virtual byte[] Data { get; set; }

        public virtual Bradefen.Interfaces.DocuBoard.Documentation.AssetManagementDocumentationFileKind Kind { get; set; }
    }
}
