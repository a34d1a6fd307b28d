/*
 * Holds personalization data: a background image and logo as raw bytes, a title bar caption and a
 * company color as text.
 */
namespace Bradefen.Interfaces.RiverSuiteOnline
{
    public interface IRiverSuiteOnlinePersonalizationSettings
    {
        byte[] RsoBackground { get; set; }
        string RsoTitleBarCaption { get; set; }
        string CompanyColor { get; set; }
        byte[] CompanyLogo { get; set; }
    }
}
