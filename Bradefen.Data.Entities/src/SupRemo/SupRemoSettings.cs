/*
 * Persistent remote-support settings: whether users may set their own password, two download
 * links, and permission-request flags for workstations and terminal servers.
 */
namespace Bradefen.Data.Entities.SupRemo;

public class SupRemoSettings : BaseEntity
{
    public virtual bool AllowSetOwnPassword { get; set; }
    public virtual string SupRemoDownloadLink { get; set; }
    public virtual bool RequestPermissionWorkstation { get; set; }
    public virtual bool RequestPermissionTerminalServer { get; set; }
    public virtual string SupRemoConnectorDownloadLink { get; set; }
}
