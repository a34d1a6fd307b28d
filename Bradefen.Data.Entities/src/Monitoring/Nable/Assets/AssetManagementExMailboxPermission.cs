/*
 * Holds one user's access rights on a mailbox; ToString prefixes "Mailbox Berechtigung für ", so a
 * null user name leaves just the prefix.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementExMailboxPermission : BaseEntity
{
    public virtual int ExMailboxI3D { get; set; }

    public string UserName { get; set; }

    public string AccessRights { get; set; }

    public string IdentityValue { get; set; }

    public override string ToString()
    {
        return "Mailbox Berechtigung für " + UserName;
    }
}
