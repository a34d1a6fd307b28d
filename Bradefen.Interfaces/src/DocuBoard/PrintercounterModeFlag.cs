/*
 * Flag form of the printer counter modes: None is 0 and each mode is one bit, so modes combine
 * with OR; Black | Scan is 2 | 8 = 10.
 */
namespace Bradefen.Interfaces.DocuBoard
{
    [System.Flags]
    public enum PrintercounterModeFlag
    {
        [System.ComponentModel.Description("None")] None = 0,
        [System.ComponentModel.Description("Full Color")] FullColor = 1,
        [System.ComponentModel.Description("Black")] Black = 2,
        [System.ComponentModel.Description("Low Color")] LowColor = 4,
        [System.ComponentModel.Description("Scan")] Scan = 8
    }
}
