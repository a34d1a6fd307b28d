/*
 * Holds agent personalization data: caption and company color as text; logo, icon and remote
 * maintenance logo as raw bytes; remote maintenance link and button text. Flags choose which
 * contact details and pictures are shown.
 */
namespace Bradefen.Interfaces.ZenvirixAgent
{
    public interface IZenvirixAgentPersonalizationSettings
    {
        string TitleBarCaption { get; set; }
        string CompanyColor { get; set; }
        byte[] CompanyLogo { get; set; }
        byte[] CompanyIcon { get; set; }
        byte[] RemoteMaintenanceLogo { get; set; }

        /// <summary>
        /// The download link is a plain string; nothing here checks its format.
        /// </summary>
        string RemoteMaintenanceDownloadlink { get; set; }

        string RemoteMaintenanceButtontext { get; set; }
        bool ShowMandantAdress { get; set; }
        bool ShowPhonenumberSales { get; set; }
        bool ShowPhonenumberSupport { get; set; }
        bool ShowNameAdvisor { get; set; }
        bool ShowNameSales { get; set; }
        bool ShowPictureSales { get; set; }
        bool ShowPictureAdvisor { get; set; }
    }
}
