/*
 * Custom error handler entry for an IIS website; the error code and subcode are strings rather
 * than numbers, and there is no ToString override.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementIISWebsiteError : BaseEntity
{
    public virtual int? IISWebsiteI3D { get; set; }

    public string HandlerType { get; set; }

    public string HttpErrorCode { get; set; }

    public string HttpErrorSubcode { get; set; }

    public string HandlerLocation { get; set; }

    public string WebsiteErrorStringID { get; set; }
}
