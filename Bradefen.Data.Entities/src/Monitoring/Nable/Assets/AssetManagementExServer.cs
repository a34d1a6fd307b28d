/*
 * Holds one mail server with name, domain, organizational unit, identity and GUID text and last
 * update time; the customer value is required and the site value optional.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementExServer : BaseEntity
{
    public virtual int CustomerI3D { get; set; }

    public virtual int? CustomerSiteI3D { get; set; }

    public string Name { get; set; }

    public string Domain { get; set; }

    public string OrganizationalUnit { get; set; }

    public string IdentityValue { get; set; }

    public string GuidIdentifier { get; set; }

    public DateTime? LastUpdate { get; set; }

    public override string ToString()
    {
        return Name;
    }
}
