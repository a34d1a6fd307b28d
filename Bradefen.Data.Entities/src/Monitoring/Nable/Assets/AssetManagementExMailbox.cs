/*
 * Holds one mailbox with its database name, name, user principal name and GUID text; ToString
 * shows the name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementExMailbox : BaseEntity
{
    public virtual int ExMailboxDBI3D { get; set; }

    public string DatabaseName { get; set; }

    public string Name { get; set; }

    public string UserPrincipalName { get; set; }

    public string GuidIdentifier { get; set; }

    public override string ToString()
    {
        return Name;
    }
}
