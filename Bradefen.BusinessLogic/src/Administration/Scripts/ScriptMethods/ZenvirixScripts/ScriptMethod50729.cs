/*
 * Yields one statement that adds PortEncoding, an nvarchar(1024) column, to
 * AssetManagementSwitchPorts, passed true with no default; the three-part version 11.0.2212 has
 * Revision -1.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50729 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2212);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AssetManagementSwitchPorts", "PortEncoding", "nvarchar(1024)", true);
        }
    }
}
