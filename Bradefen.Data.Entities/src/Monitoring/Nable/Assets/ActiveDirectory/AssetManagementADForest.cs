/*
 * Forest row under an inventory domain, linked by AssetManagementDomainI3D, with name and forest
 * mode, owning lists of sites, site links, replications and domains.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementADForest : BaseEntity
{
    public AssetManagementADForest()
    {
        // All four collections start as empty lists, so a new forest exposes no null collection
        // until a setter replaces one.
        Sites = new List<AssetManagementADSite>();
        SiteLinks = new List<AssetManagementADSiteLink>();
        Replications = new List<AssetManagementADReplication>();
        Domains = new List<AssetManagementADDomain>();
    }

    public virtual int AssetManagementDomainI3D { get; set; }
    public virtual string ForestName { get; set; }
    public virtual ADForestMode ForestMode { get; set; }

    public virtual IList<AssetManagementADSite> Sites { get; set; }
    public virtual IList<AssetManagementADSiteLink> SiteLinks { get; set; }
    public virtual IList<AssetManagementADReplication> Replications { get; set; }
    public virtual IList<AssetManagementADDomain> Domains { get; set; }
}
