namespace TaldaLia.Bradefen.WebServices.Entities.Administration.AssetManagement
{
    /// <summary>
    /// Kinds of asset management event category type; the members are the ones the callers name.
    /// </summary>
    public enum AssetManagementEventCategoryType
    {
    }
}
