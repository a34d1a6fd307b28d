/*
 * Top of a documentation tree for a customer, holding ordered groups of files and a list of stored
 * versions next to a CurrentVersion number.
 */
using Bradefen.Data.Entities;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class AssetManagementDocumentation : BaseEntity
    {
        /// <summary>
        /// Both lists start empty, so callers can add to them at once. The setters are public, so
        /// either list can still be replaced, including with null.
        /// </summary>
        public AssetManagementDocumentation()
        {
            Groups = new List<AssetManagementDocumentationGroup>();
            Versions = new List<AssetManagementDocumentationVersion>();
        }

        public virtual int CurrentVersion { get; set; }

        public virtual string Name { get; set; }

        public virtual int CustomerI3D { get; set; }

        public virtual IList<AssetManagementDocumentationGroup> Groups { get; set; }

        public virtual IList<AssetManagementDocumentationVersion> Versions { get; set; }
    }
}
