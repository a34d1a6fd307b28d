using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Interfaces.DocuBoard.AntiVirus;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

/// <summary>
/// The result of a scan job on a device (table AssetManagementAntivirusPolicyScanResults, update script 50728; ExecutedAt added later).
/// </summary>
public class AssetManagementAntivirusPolicyScanResultMaps : BaseMaps<AssetManagementAntivirusPolicyScanResult>
{
    public AssetManagementAntivirusPolicyScanResultMaps()
    {
        Table("AssetManagementAntivirusPolicyScanResults");
        Map(x => x.ScanI3D);
        Map(x => x.DeviceI3D);
        Map(x => x.State).CustomType<GDataScanReportState>();
        Map(x => x.ErrorCode).CustomType<GDataScanReportErrorCode>();
        Map(x => x.ScannedFiles);
        Map(x => x.InfectionsFound);
        Map(x => x.ExecutedAt);
    }
}
