/*
 * Maps a template group row. Each one has an order index and a name, and must point to its
 * template through TemplateI3D.
 */
using System;
using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.DocuBoard.Documentation;

namespace Bradefen.DAO.Mappings.DocuBoard.Documentation
{
    /// <summary>
    /// The class AssetManagementDocumentationTemplateGroup mapping file.
    /// </summary>
    public class AssetManagementDocumentationTemplateGroupMaps : ClassMap<AssetManagementDocumentationTemplateGroup>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public AssetManagementDocumentationTemplateGroupMaps()
        {
            Table("AssetManagementDocumentationTemplateGroup");
            
            this.Id(f => f.I3D).Column("I3D");
            this.Map(f => f.OrderIndex).Column("OrderIndex").Not.Nullable();
            this.Map(f => f.Name).Column("Name").Nullable().Length(200);
            // Required link to the owning template. The template's inverse Groups collection
            // relies on this reference to write TemplateI3D.
            this.References(f => f.Template).Column("TemplateI3D").Not.Nullable();
        }
    }
}
