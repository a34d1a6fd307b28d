/*
 * Holds one mailbox database with identity, size, warning and send-prohibit quotas, server and
 * public folder database names and GUID, all as strings; ToString shows the name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementExMailboxDatabase : BaseEntity
{
    public virtual int ExServerI3D { get; set; }

    public string IdentityValue { get; set; }

    public string DatabaseSize { get; set; }

    public string IssueWarningQuota { get; set; }

    public string ServerName { get; set; }

    public string Name { get; set; }

    public string ProhibitSendQuota { get; set; }

    public string ProhibitSendReceiveQuota { get; set; }

    public string PublicFolderDatabase { get; set; }

    public string GuidIdentifier { get; set; }

    public override string ToString()
    {
        return Name;
    }
}
