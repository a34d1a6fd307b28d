/*
 * Maps a documentation group, which sits between a documentation and its files. The group
 * references its documentation through DocumentationI3D and owns its files through the GroupI3D
 * column that the file mapping also writes. Saves and deletes of the group carry on to its files.
 */
using System;
using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.DocuBoard.Documentation;
using Bradefen.DAO.UserTypes;

namespace Bradefen.DAO.Mappings.DocuBoard.Documentation
{
    /// <summary>
    /// The class AssetManagementDocumentationGroup mapping file.
    /// </summary>
    public class AssetManagementDocumentationGroupMaps : ClassMap<AssetManagementDocumentationGroup>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public AssetManagementDocumentationGroupMaps()
        {
            Table("AssetManagementDocumentationGroup");
            
            this.Id(f => f.I3D).Column("I3D");
            this.Map(f => f.OrderIndex).Column("OrderIndex").Not.Nullable();
            this.Map(f => f.Name).Column("Name").Nullable().Length(200);
            // Required back-reference, matched by the inverse Groups collection on the
            // documentation side.
            this.References(f => f.Documentation).Not.Nullable().Column("DocumentationI3D");
            // Inverse, so the collection never writes GroupI3D itself and each file's Group must
            // be set. AllDeleteOrphan saves and deletes files with the group, and deletes files
            // removed from the collection.
            this.HasMany(f => f.Files).KeyColumn("GroupI3D").Inverse().Cascade.AllDeleteOrphan().CollectionType<AssetManagementDocumentationGroupFilesCollection>();
        }

        /// <summary>
        /// Special collection type for Files entites.
        /// </summary>
        [Serializable]
        public class AssetManagementDocumentationGroupFilesCollection : AllDeleteOrphanUserCollectionType<AssetManagementDocumentationFile>
        {
            /// <summary>
            /// Hands the base type the file property that points back to the group.
            /// </summary>
            public AssetManagementDocumentationGroupFilesCollection() : base(f => f.Group)
            {
            }
        }
    }
}
