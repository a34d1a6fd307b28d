/*
 * Yields one statement that creates AzureSecretKeyCredential, with a customer id, a customer site
 * id and three nvarchar(100) strings: TenantID, ClientID and SecretValue. Only CustomerSiteI3D
 * passes a true flag.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50807 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2501);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableIfNotExists("AzureSecretKeyCredential",
                                             ("CustomerI3D", "int", false, ""),
                                             ("CustomerSiteI3D", "int", true, ""),
                                             ("TenantID", "nvarchar(100)", false, ""),
                                             ("ClientID", "nvarchar(100)", false, ""),
                                             ("SecretValue", "nvarchar(100)", false, ""));
        }
    }
}
