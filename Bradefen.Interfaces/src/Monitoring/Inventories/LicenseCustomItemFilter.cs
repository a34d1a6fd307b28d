/*
 * Plain filter of optional criteria: id, name, category id, active flag, customer id and editor
 * id, all nullable.
 */
namespace Bradefen.Interfaces.Monitoring.Inventories
{
    public class LicenseCustomItemFilter
    {
        public int? I3D { get; set; }

        public string Name { get; set; }

        public int? LicenseCustomCategoryI3D { get; set; }

        public bool? IsActive { get; set; }

        public int? CustomerI3D { get; set; }

        public int? EditorI3D { get; set; }
    }
}
