/*
 * Flat triple of manufacturer, model and device class strings, not derived from BaseEntity, so it
 * has no base fields.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class DriverDepotFullModel
{
    public string Manufacturer { get; set; }
    public string Model { get; set; }
    public string DeviceClass { get; set; }
}
