/*
 * Maps the root documentation record, which is tied to a customer by id and owns both its groups
 * and its versions. Both collections hang off the DocumentationI3D column and are inverse. The
 * child side's Documentation reference therefore supplies the key. Each collection uses a custom
 * collection type that is built from that back-reference property.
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
    /// The class AssetManagementDocumentation mapping file.
    /// </summary>
    public class AssetManagementDocumentationMaps : ClassMap<AssetManagementDocumentation>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public AssetManagementDocumentationMaps()
        {
            Table("AssetManagementDocumentation");
            
            this.Id(f => f.I3D).Column("I3D");
            // Required column; this mapping sets no rule linking it to the entries in Versions.
            this.Map(f => f.CurrentVersion).Column("CurrentVersion").Not.Nullable();
            this.Map(f => f.Name).Column("Name").Nullable().Length(200);
            // A plain value rather than a mapped reference, so no customer entity is loaded or
            // cascaded.
            this.Map(f => f.CustomerI3D).Column("CustomerI3D").Not.Nullable();
            // Groups are saved, updated and deleted along with the documentation, and any group
            // removed from the list is deleted. Its DocumentationI3D key is written by the group's
            // own reference.
            this.HasMany(f => f.Groups).KeyColumn("DocumentationI3D").Inverse().Cascade.AllDeleteOrphan().CollectionType<AssetManagementDocumentationGroupsCollection>();
            // Works the same way as Groups, on the same DocumentationI3D column, for versions.
            this.HasMany(f => f.Versions).KeyColumn("DocumentationI3D").Inverse().Cascade.AllDeleteOrphan().CollectionType<AssetManagementDocumentationVersionsCollection>();
        }

        /// <summary>
        /// Special collection type for Groups entites.
        /// </summary>
        [Serializable]
        public class AssetManagementDocumentationGroupsCollection : AllDeleteOrphanUserCollectionType<AssetManagementDocumentationGroup>
        {
            /// <summary>
            /// Passes the group's Documentation property as the link back to this owner.
            /// </summary>
            public AssetManagementDocumentationGroupsCollection() : base(f => f.Documentation)
            {
            }
        }

        /// <summary>
        /// Special collection type for Versions entites.
        /// </summary>
        [Serializable]
        public class AssetManagementDocumentationVersionsCollection : AllDeleteOrphanUserCollectionType<AssetManagementDocumentationVersion>
        {
            /// <summary>
            /// Passes the version's Documentation property as the link back to this owner.
            /// </summary>
            public AssetManagementDocumentationVersionsCollection() : base(f => f.Documentation)
            {
            }
        }
    }
}
