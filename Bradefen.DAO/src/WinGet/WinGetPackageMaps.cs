/*
 * Maps the WinGetPackage entity to the WinGetPackages table through Fluent NHibernate, keyed by
 * I3D; PackageID, PackageName and Available are required columns.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.WinGet;

namespace Bradefen.DAO.Mappings.WinGet
{
    public class WinGetPackageMaps : ClassMap<WinGetPackage>
    {
        public WinGetPackageMaps()
        {
            Table("WinGetPackages");
            Id(x => x.I3D);
            Map(x => x.PackageID).Length(200).Not.Nullable();
            Map(x => x.PackageName).Length(200).Not.Nullable();
            // Publisher, Author and Description may be stored as null, unlike the required columns
            // above.
            Map(x => x.Publisher).Length(100).Nullable();
            Map(x => x.Author).Length(100).Nullable();
            Map(x => x.Description).Length(1000).Nullable();
            Map(x => x.Available).Not.Nullable();
        }
    }
}
