/*
 * Maps one antivirus product reported for a device to one row, with its identity, state and
 * protection readings as plain columns. No other entity is loaded with it. The columns DeviceI3D,
 * DisplayName and ProductState must keep their names for the views that read them. Most readings
 * may be NULL, so a row can be stored when only some of them are known.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus;
using Bradefen.Interfaces.DocuBoard.AntiVirus;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus;

/// <summary>
/// An antivirus product found on a device: table AssetManagementAntivirusProducts, as the views of update scripts 50757 and
/// 50846 read it (DeviceI3D, DisplayName, ProductState); the other columns carry the names of the properties.
/// </summary>
public class AssetManagementAntivirusProductMaps : BaseMaps<AssetManagementAntivirusProduct>
{
    public AssetManagementAntivirusProductMaps()
    {
        Table("AssetManagementAntivirusProducts");
        Map(x => x.DeviceI3D);
        Map(x => x.DisplayName);
        Map(x => x.InstanceGuid);
        Map(x => x.ProductState);
        // Managed and ComputerState are stored as their enums' numeric values. ComputerState may
        // also be NULL, so a product row can exist without any computer state.
        Map(x => x.Managed).CustomType<ManagedEnum>();
        Map(x => x.ComputerID);
        Map(x => x.ComputerState).CustomType<ComputerStateEnum>().Nullable();
        // The enabled flags, signature ages, last-update times and scan times from here on accept
        // NULL. If their properties are nullable types, "not reported" stays distinct from false
        // or zero.
        Map(x => x.AMServiceEnabled).Nullable();
        Map(x => x.AMEngineVersion);
        Map(x => x.AMProductVersion);
        Map(x => x.AMServiceVersion);
        Map(x => x.AntispywareEnabled).Nullable();
        Map(x => x.AntispywareSignatureAge).Nullable();
        Map(x => x.AntispywareSignatureLastUpdated).Nullable();
        Map(x => x.AntispywareSignatureVersion);
        Map(x => x.AntivirusEnabled).Nullable();
        Map(x => x.AntivirusSignatureAge).Nullable();
        Map(x => x.AntivirusSignatureLastUpdated).Nullable();
        Map(x => x.AntivirusSignatureVersion);
        // Scan age, start time and end time are separate columns; the mapping derives none of them
        // from the others, so each must be written on its own.
        Map(x => x.FullScanAge).Nullable();
        Map(x => x.FullScanEndTime).Nullable();
        Map(x => x.FullScanStartTime).Nullable();
        Map(x => x.LastFullScanSource).Nullable();
        Map(x => x.LastQuickScanSource).Nullable();
        Map(x => x.QuickScanAge).Nullable();
        Map(x => x.QuickScanEndTime).Nullable();
        Map(x => x.QuickScanStartTime).Nullable();
        Map(x => x.RealTimeProtectionEnabled).Nullable();
        Map(x => x.RealTimeScanDirection).Nullable();
        Map(x => x.NetworkProtectionEnabled).Nullable();
        Map(x => x.NetworkProtectionEngineVersion);
        Map(x => x.NetworkProtectionSignatureAge).Nullable();
        Map(x => x.NetworkProtectionSignatureLastUpdated).Nullable();
        Map(x => x.NetworkProtectionSignatureVersion);
        Map(x => x.OnAccessProtectionEnabled).Nullable();
        Map(x => x.DownloadAndAttachmentProtectionEnabled).Nullable();
        Map(x => x.BehaviorMonitorEnabled).Nullable();
        Map(x => x.IsTamperProtected).Nullable();
        Map(x => x.IsVirtualMachine).Nullable();
    }
}
