/*
 * Picks a single printer counter mode, implicitly FullColor 0 to Scan 3; PrintercounterModeFlag
 * has the combinable form of the same modes.
 */
namespace Bradefen.Interfaces.DocuBoard
{
    public enum PrinterCounterMode
    {
        [System.ComponentModel.Description("Full Color")] FullColor,
        [System.ComponentModel.Description("Black")] Black,
        [System.ComponentModel.Description("Low Color")] LowColor,
        [System.ComponentModel.Description("Scan")] Scan
    }
}
