/*
 * Plain filter with a nullable id, a name and a nullable IsActive flag.
 */
namespace Bradefen.Interfaces.Monitoring.Inventories
{
    public class LicenseCustomCategoryFilter
    {
        public int? I3D { get; set; }

        public string Name { get; set; }

        public bool? IsActive { get; set; }
    }
}
