namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary>
    /// Kinds of asset managementad system user exclusion kind; the members are the ones the callers name.
    /// </summary>
    public enum AssetManagementADSystemUserExclusionKind
    {
    }
}
