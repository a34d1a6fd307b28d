using Bradefen.Data.Entities.DocuBoard.Documentation;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.DocuBoard.Documentation
{
    /// <summary>
    /// The saved versions of a documentation, hanging off it through DocumentationI3D (the key of its Versions list);
    /// table and columns named as those of AssetManagementDocumentationFile are.
    /// </summary>
    public class AssetManagementDocumentationVersionMaps : ClassMap<AssetManagementDocumentationVersion>
    {
        public AssetManagementDocumentationVersionMaps()
        {
            Table("AssetManagementDocumentationVersion");

            this.Id(f => f.I3D).Column("I3D");
            this.References(f => f.Documentation).Column("DocumentationI3D").Not.Nullable();
            this.Map(f => f.Version).Column("Version").Not.Nullable();
            this.Map(f => f.CreatedDate).Column("CreatedDate").Not.Nullable();
            this.Map(f => f.Data).Column("Data").Length(int.MaxValue).LazyLoad().Nullable();
        }
    }
}
