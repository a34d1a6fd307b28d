/*
 * License source entity: a named, described count of licenses attached to one product through the
 * required ProductI3D key.
 */
namespace Bradefen.Data.Entities.License
{
    public class AssetManagementLicenseLicenseSource : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual int ProductI3D { get; set; }
        public virtual int LicenseCount { get; set; }
    }
}
