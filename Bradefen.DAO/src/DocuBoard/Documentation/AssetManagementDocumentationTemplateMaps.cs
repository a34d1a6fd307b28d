/*
 * Maps a documentation template, which holds a name and its ordered groups. The groups are
 * attached through the TemplateI3D column that each template group writes itself. Saving or
 * deleting a template carries on to its groups, and a group removed from the template's list is
 * deleted.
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
    /// The class AssetManagementDocumentationTemplate mapping file.
    /// </summary>
    public class AssetManagementDocumentationTemplateMaps : ClassMap<AssetManagementDocumentationTemplate>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public AssetManagementDocumentationTemplateMaps()
        {
            Table("AssetManagementDocumentationTemplate");
            
            this.Id(f => f.I3D).Column("I3D");
            this.Map(f => f.Name).Column("Name").Nullable().Length(200);
            // Inverse, so a group added here is linked only once its Template property is set.
            // AllDeleteOrphan deletes groups dropped from the list.
            this.HasMany(f => f.Groups).KeyColumn("TemplateI3D").Inverse().Cascade.AllDeleteOrphan().CollectionType<AssetManagementDocumentationTemplateGroupsCollection>();
        }

        /// <summary>
        /// Special collection type for Groups entites.
        /// </summary>
        [Serializable]
        public class AssetManagementDocumentationTemplateGroupsCollection : AllDeleteOrphanUserCollectionType<AssetManagementDocumentationTemplateGroup>
        {
            /// <summary>
            /// Gives the base type the group's Template property as the back-reference to this
            /// template.
            /// </summary>
            public AssetManagementDocumentationTemplateGroupsCollection() : base(f => f.Template)
            {
            }
        }
    }
}
