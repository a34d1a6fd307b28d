/*
 * Filter registered on an IIS website: FilterEnabled is a string while FilterState is a nullable
 * int, and ToString returns Name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementIISWebsiteFilter : BaseEntity
{
    public virtual int? IISWebsiteI3D { get; set; }

    public string FilterEnabled { get; set; }

    public string FilterPath { get; set; }

    public virtual int? FilterState { get; set; }

    public string Name { get; set; }

    public string FilterDescription { get; set; }

    public override string ToString()
    {
        return Name;
    }
}
