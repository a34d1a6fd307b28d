namespace Bradefen.Data.Entities.ExternalHelpdesk;

/// <summary>
/// What a customer (or one of its sites) may do in the external helpdesk: table ExternalHelpdeskConfiguration
/// (update script 50744 adds AllowCloseHelpdesks; the other columns after the fields of ExternalHelpdeskConfigurationDTO).
/// </summary>
public class ExternalHelpdeskConfiguration : BaseEntity
{
    public virtual int CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual bool TicketReleaseSystemEnabled { get; set; }
    public virtual bool AllowHelpdeskCreation { get; set; }
    public virtual bool AllowCloseHelpdesks { get; set; }
}
