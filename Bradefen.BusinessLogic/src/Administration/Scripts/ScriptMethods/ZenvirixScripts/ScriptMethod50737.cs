/*
 * Replaces the MaxDownloadSize and MinDownloadSize columns of WindowsUpdates with decimal columns
 * defaulting to "0".
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50737 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2303);

        public override IEnumerable<string> GetSqlQueries()
        {
            // The drops come before the adds, so the columns are re-created with the decimal type
            // instead of staying BIGINT as ScriptMethod50736 defined them; any sizes already
            // stored in them are lost.
            yield return ScriptHelpers.DropColumnIfExists("WindowsUpdates", "MaxDownloadSize");
            yield return ScriptHelpers.DropColumnIfExists("WindowsUpdates", "MinDownloadSize");

            yield return ScriptHelpers.AddColumnIfNotExists("WindowsUpdates", "MaxDownloadSize", "decimal", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("WindowsUpdates", "MinDownloadSize", "decimal", false, "0");
        }
    }
}
