/*
 * Yields one statement that defines GDataWebContentControlWhitelistRequests through the
 * AddTableIfNotExists overload that takes the schema name "dbo" first. The version is built from
 * three parts, so its Revision is -1 and it compares lower than 11.0.2212.0.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50724 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2212);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableIfNotExists("dbo", "GDataWebContentControlWhitelistRequests",
                ("DeviceI3D", "int", false, "0"),
                ("Url", "nvarchar(2048)", false, ""),
                ("CreatedAt", "datetime2", false, ""),
                ("LocalUsername", "nvarchar(1024)", false, ""),
                ("Status", "int", false, ""),
                ("UserI3D", "int", true, "")
            );
        }
    }
}
