/*
 * Describes one excluded Active Directory account by its security identifier and SAM account name,
 * together with the kind of exclusion.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementADSystemUserExclusion : BaseEntity
{
    #region ActiveDirectoryAdUserSearch
        public AssetManagementADSystemUserExclusionKind ExclusionKind { get; set; }
        public string ObjectSID { get; set; }
        public string SamAccountName { get; set; }
    #endregion
}
