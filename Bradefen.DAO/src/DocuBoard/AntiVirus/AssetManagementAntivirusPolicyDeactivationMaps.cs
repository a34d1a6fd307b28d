using Bradefen.Data.Entities.DocuBoard.AntiVirus;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

/// <summary>
/// A time span in which the antivirus policy of a device is switched off. Names chosen here: table
/// AssetManagementAntivirusPolicyDeactivations after the policy's scan tables, columns after the properties.
/// </summary>
public class AssetManagementAntivirusPolicyDeactivationMaps : BaseMaps<AssetManagementAntivirusPolicyDeactivation>
{
    public AssetManagementAntivirusPolicyDeactivationMaps()
    {
        Table("AssetManagementAntivirusPolicyDeactivations");
        Map(x => x.DeviceI3D);
        Map(x => x.StartTime);
        Map(x => x.EndTime);
        Map(x => x.Reason);
        Map(x => x.UserI3D);
    }
}
