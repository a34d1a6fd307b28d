/*
 * Trust between two domain names, owned by a domain via ADDomainI3D, with its kind and direction
 * as enums.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementADTrust : BaseEntity
{
    public virtual int ADDomainI3D { get; set; }

    public virtual string Domain1 { get; set; }
    public virtual string Domain2 { get; set; }
    public virtual ADTrustKind Type { get; set; }
    public virtual AdTrustDirection TrustDirection { get; set; }
}
