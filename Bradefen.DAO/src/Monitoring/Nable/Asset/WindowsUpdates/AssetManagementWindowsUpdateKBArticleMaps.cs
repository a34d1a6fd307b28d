/*
 * Maps the Windows update KB article entity to the AssetManagementWindowsUpdateKBArticleI3Ds table
 * through FluentNHibernate; each row ties one article GUID to a Windows update's I3D.
 */
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.WindowsUpdates
{
    public class AssetManagementWindowsUpdateKBArticleMaps : ClassMap<Data.Entities.Monitoring.Nable.Assets.WindowsUpdates.AssetManagementWindowsUpdateKBArticle>
    {
        public AssetManagementWindowsUpdateKBArticleMaps()
        {
            Table("AssetManagementWindowsUpdateKBArticleI3Ds");
            Id(f => f.I3D).Column("I3D");
            Map(m => m.WindowsUpdateI3D).Column("WindowsUpdateI3D").Not.Nullable();
            // NHibernate uses the 128-character limit and the non-null rule when it generates the
            // schema.
            Map(m => m.KBArticleGUID).Column("KBArticleGUID").Length(128).Not.Nullable();
        }
    }
}
