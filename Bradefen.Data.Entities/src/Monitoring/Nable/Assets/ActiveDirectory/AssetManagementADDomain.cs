/*
 * Domain within a forest, linked by ForestI3D, with its name, NetBIOS name and domain mode, owning
 * its trust and domain controller lists.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementADDomain : BaseEntity
{
    public AssetManagementADDomain()
    {
        // Both collections start empty rather than null, so callers can add trusts and controllers
        // straight away.
        Trusts = new List<AssetManagementADTrust>();
        DomainControllers = new List<AssetManagementADDomainController>();
    }

    public virtual int ForestI3D { get; set; }

    public virtual string Name { get; set; }
    public virtual string NetBiosName { get; set; }
    public virtual ADDomainMode DomainMode { get; set; }

    public virtual IList<AssetManagementADTrust> Trusts { get; set; }
    public virtual IList<AssetManagementADDomainController> DomainControllers { get; set; }
}
