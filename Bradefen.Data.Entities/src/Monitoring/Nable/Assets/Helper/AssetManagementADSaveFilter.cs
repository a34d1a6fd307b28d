/*
 * Serializable bundle for saving directory data of one customer: an optional organizational unit
 * key, a Type value, and one list per object kind, covering built-in domains, computers, contacts,
 * foreign security principals, groups, inet org persons, users and volumes. The lists start out
 * null; nothing here initializes them.
 */
using Bradefen.Data.WebServices.Monitoring;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;

public class AssetManagementADSaveFilter : BaseEntity
{
    /// <summary>
    /// Nullable, so a save may name no organizational unit.
    /// </summary>
    [DataMember]
    public int? OrganizationalUnitI3D { get; set; }
    [DataMember]
    public int CustomerI3D { get; set; }
    [DataMember]
    public ADTypes Type { get; set; }
    [DataMember]
    public IList<AssetManagementADBuiltInDomain> BuiltInDomains { get; set; }
    [DataMember]
    public IList<AssetManagementADComputer> Computers { get; set; }
    [DataMember]
    public IList<AssetManagementADContact> Contacts { get; set; }
    [DataMember]
    public IList<AssetManagementADForeignSecurityPrincipal> ForeignSecurityPrincipals { get; set; }
    [DataMember]
    public IList<AssetManagementADGroup> Groups { get; set; }
    [DataMember]
    public IList<AssetManagementADInetOrgPerson> InetOrgPersons { get; set; }
    [DataMember]
    public IList<AssetManagementADUser> Users { get; set; }
    [DataMember]
    public IList<AssetManagementADVolume> Volumes { get; set; }
}
