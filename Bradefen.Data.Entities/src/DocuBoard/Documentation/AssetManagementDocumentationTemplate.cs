/*
 * A named template made of template groups, mirroring the group level of a documentation without
 * files or versions.
 */
using Bradefen.Data.Entities;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class AssetManagementDocumentationTemplate : BaseEntity
    {
        /// <summary>
        /// Groups starts empty rather than null.
        /// </summary>
        public AssetManagementDocumentationTemplate()
        {
            Groups = new List<AssetManagementDocumentationTemplateGroup>();
        }

        public virtual string Name { get; set; }

        public virtual IList<AssetManagementDocumentationTemplateGroup> Groups { get; set; }
    }
}
