/*
 * Maps the documentation file entity to its table with FluentNHibernate. Each file must belong to
 * a group through the GroupI3D key, and its Data content is fetched separately from the rest of
 * the row.
 */
using System;
using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.DocuBoard.Documentation;

namespace Bradefen.DAO.Mappings.DocuBoard.Documentation
{
    /// <summary>
    /// The class AssetManagementDocumentationFile mapping file.
    /// </summary>
    public class AssetManagementDocumentationFileMaps : ClassMap<AssetManagementDocumentationFile>
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public AssetManagementDocumentationFileMaps()
        {
            Table("AssetManagementDocumentationFile");
            
            this.Id(f => f.I3D).Column("I3D");
            this.Map(f => f.OrderIndex).Column("OrderIndex").Not.Nullable();
            // Required many-to-one link to the owning group. The group's inverse Files collection
            // uses this same GroupI3D column, so it is this reference that writes the key.
            this.References(f => f.Group).Column("GroupI3D").Not.Nullable();
            this.Map(f => f.Name).Column("Name").Nullable().Length(200);
            // Lazy-loaded, so loading a file does not read Data until the property is used; a
            // length of int.MaxValue sets no practical size limit.
            this.Map(f => f.Data).Column("Data").Length(int.MaxValue).LazyLoad().Nullable();
            // Stored through NHibernate's int type, so the column holds a number.
            this.Map(f => f.Kind).Column("Kind").Not.Nullable().CustomType<int>();
        }
    }
}
