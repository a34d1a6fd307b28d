/*
 * Site row in a forest with a bridgehead server name and its subnets.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementADSite : BaseEntity
{
    public AssetManagementADSite()
    {
        // Subnets starts empty so subnets can be added without a null check.
        Subnets = new List<AssetManagementADSiteSubnet>();
    }

    public virtual int ForestI3D { get; set; }

    public virtual string SiteName { get; set; }
    public virtual string BridgeHeadServerName { get; set; }

    public virtual IList<AssetManagementADSiteSubnet> Subnets { get; set; }
}
