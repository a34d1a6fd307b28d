/*
 * Pairs a property name and a version with a device count.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class DeviceCountHelper
    {
        public string PropertyName { get; set; }
        public int DeviceCount { get; set; }
        public string Version { get; set; }

        public override string ToString()
        {
            // For PropertyName "Windows" and DeviceCount 3 this yields "Windows (3)". Version is
            // left out, and a null name gives " (3)".
            return $"{PropertyName} ({DeviceCount.ToString()})";
        }
    }
}
