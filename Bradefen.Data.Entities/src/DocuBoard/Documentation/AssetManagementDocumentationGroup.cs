/*
 * Middle level between a documentation and its files. The Documentation reference here and the
 * owner's Groups list are the two sides of one link.
 */
using Bradefen.Data.Entities;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class AssetManagementDocumentationGroup : BaseEntity
    {
        /// <summary>
        /// Files starts empty, so a new group never has a null list until a caller sets one.
        /// </summary>
        public AssetManagementDocumentationGroup()
        {
            Files = new List<AssetManagementDocumentationFile>();
        }

        public virtual int OrderIndex { get; set; }

        public virtual string Name { get; set; }

        public virtual AssetManagementDocumentation Documentation { get; set; }

        public virtual IList<AssetManagementDocumentationFile> Files { get; set; }
    }
}
