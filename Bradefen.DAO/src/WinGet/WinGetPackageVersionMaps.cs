/*
 * Maps WinGetPackageVersion to the WinGetPackageVersions table, keyed by I3D, with a required
 * version string of up to 50 characters.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.WinGet;

namespace Bradefen.DAO.Mappings.WinGet
{
    public class WinGetPackageVersionMaps : ClassMap<WinGetPackageVersion>
    {
        public WinGetPackageVersionMaps()
        {
            Table("WinGetPackageVersions");
            Id(x => x.I3D);
            // PackageI3D is mapped as a plain non-null value, not as a many-to-one reference.
            Map(x => x.PackageI3D).Not.Nullable();
            Map(x => x.Version).Length(50).Not.Nullable();
        }
    }
}
