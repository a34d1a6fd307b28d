/*
 * Agent branding made of a caption, color, logo, icon, remote maintenance logo, download link and
 * button text, and a custom text. Show flags choose which contact names, phone numbers and
 * pictures appear.
 */
namespace Bradefen.Data.Entities.ZenvirixAgent;

public class ZenvirixAgentPersonalizationSettings : BaseEntity
{
    public virtual string TitleBarCaption { get; set; }

    public virtual string CompanyColor { get; set; }

    public virtual byte[] CompanyLogo { get; set; }

    public virtual byte[] CompanyIcon { get; set; }

    public virtual byte[] RemoteMaintenanceLogo { get; set; }

    public virtual string RemoteMaintenanceDownloadlink { get; set; }

    public virtual string RemoteMaintenanceButtontext { get; set; }

    public virtual bool ShowMandantAdress { get; set; }

    public virtual bool ShowPhonenumberSales { get; set; }

    public virtual bool ShowPhonenumberSupport { get; set; }

    public virtual bool ShowNameAdvisor { get; set; }

    public virtual bool ShowNameSales { get; set; }

    public virtual bool ShowPictureSales { get; set; }

    public virtual bool ShowPictureAdvisor { get; set; }

    public virtual string CustomTextField { get; set; }

    /// <summary>
    /// RsoTitleBarCaption and RsoBackground repeat fields of
    /// RiverSuiteOnlinePersonalizationSettings, but the two classes do not share them.
    /// </summary>
    public virtual string RsoTitleBarCaption { get; set; }

    public virtual byte[] RsoBackground { get; set; }
}
