/*
 * Inventory domain for a customer and an optional site, holding its name, last activity time and
 * the forests under it.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Inventories;

public class AssetManagementDomain : BaseEntity
{
    public AssetManagementDomain()
    {
        // Forests starts as an empty list, so a new domain can take forests without a null check.
        Forests = new List<AssetManagementADForest>();
    }

    public virtual int CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual string DomainName { get; set; }
    public virtual DateTime? LastActivityDate { get; set; }
    public virtual IList<AssetManagementADForest> Forests { get; set; }
}
