/*
 * License product entity inside a container. It keeps its own and used license counts as stored
 * integers, and nothing here derives one from the other.
 */
namespace Bradefen.Data.Entities.License
{
    public class AssetManagementLicenseProduct : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual int OwnLicenseCount { get; set; }
        public virtual int UsedLicenseCount { get; set; }
        public virtual int ContainerI3D { get; set; }
    }
}
