/*
 * Yields one statement that adds an UpdateOffice BIT column to
 * AssetManagmentDeviceWindowsUpdatePolicy, passed true with no default, under the same version
 * 11.0.2303 as neighbouring scripts.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50733 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2303);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagmentDeviceWindowsUpdatePolicy", "UpdateOffice", "BIT", true);
        }
    }
}
