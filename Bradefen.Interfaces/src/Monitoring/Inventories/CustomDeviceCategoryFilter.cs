/*
 * Plain filter with a nullable id, a name and a nullable active flag.
 */
namespace Bradefen.Interfaces.Monitoring.Inventories
{
    public class CustomDeviceCategoryFilter
    {
        public int? I3D { get; set; }
        public string Name { get; set; }
        public bool? OnlyActive { get; set; }
    }
}
