/*
 * Yields one statement that adds ServerAddress, an nvarchar(200) column, to
 * RequestedBackupInstallation, passing true and no default; ScriptMethod50726 later empties this
 * table and adds CometClientI3D to it.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50720 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2203, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("RequestedBackupInstallation", "ServerAddress", "nvarchar(200)", true);
        }
    }
}
