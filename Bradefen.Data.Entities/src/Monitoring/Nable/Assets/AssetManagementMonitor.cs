/*
 * Monitor attached to a device, with manufacturer, product and serial identifiers, manufacture
 * week and year, screen size and resolution; ToString returns ManufacturerName.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementMonitor : BaseEntity
{
    public virtual string ManufacturerName { get; set; }

    public virtual string ProductCodeID { get; set; }

    public virtual string SerialNumberID { get; set; }

    public virtual string Name { get; set; }

    /// <summary>
    /// WeekOfManufacture is a nullable int while YearOfManufacture is a string, so the two need
    /// different handling when combined.
    /// </summary>
    public virtual int? WeekOfManufacture { get; set; }

    public virtual string YearOfManufacture { get; set; }

    public virtual string InstanceName { get; set; }

    public virtual int ScreenWidthInCms { get; set; }

    public virtual int ScreenHeightInCms { get; set; }

    public virtual string Resolution { get; set; }

    public virtual int DeviceI3D { get; set; }

    public virtual int EmergencyPlanCount { get; set; }

    public override string ToString()
    {
        return ManufacturerName;
    }
}
