/*
 * Picks a policy's scan: GData, or a Defender quick or full scan.
 */
namespace Bradefen.Interfaces.DocuBoard.AntiVirus
{
    public enum AssetManagementAntivirusPolicyScanType
    {
        GData = 0,
        DefenderQuickScan = 1,
        DefenderFullScan = 2
    }
}
