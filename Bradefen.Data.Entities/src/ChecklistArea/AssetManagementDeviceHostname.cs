/*
 * Carries a single device hostname string as a plain settable value.
 */
namespace Bradefen.Data.Entities.ChecklistArea
{
    public class AssetManagementDeviceHostname
    {
        public string Hostname { get; set; }
    }
}
