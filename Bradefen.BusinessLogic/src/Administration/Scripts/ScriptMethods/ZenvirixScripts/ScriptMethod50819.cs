/*
 * Yields three statements through the schema-first overload: two bit columns on
 * dbo.CustomerSiteSpecialDeviceConfigurations that default to "0", and nvarchar(100) ImmutableID
 * on dbo.AssetManagementADUsers.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50819 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2501);

        public override IEnumerable<string> GetSqlQueries()
        {
			yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerSiteSpecialDeviceConfigurations", "InventoryAzureUser", "bit", false, "0");
			yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerSiteSpecialDeviceConfigurations", "AzureSync", "bit", false, "0");
			// Same type and length as ImmutableID in AzureUserActiveDirectory from
			// ScriptMethod50806.
			yield return ScriptHelpers.AddColumnIfNotExists("dbo", "AssetManagementADUsers", "ImmutableID", "nvarchar(100)", true);
		}
    }
}
