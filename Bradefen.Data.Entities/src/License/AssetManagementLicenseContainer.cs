/*
 * License container entity with name, description and category, owned by a required customer key;
 * AssetManagementLicenseProduct carries a ContainerI3D key.
 */
namespace Bradefen.Data.Entities.License
{
    public class AssetManagementLicenseContainer : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual Interfaces.License.AssetManagementLicenseContainerCategory Category { get; set; }
        public virtual int CustomerI3D { get; set; }
    }
}
