/*
 * Yields two statements on MonActivityFeeds: a helper-built one that adds int WebAccountI3D, then
 * a raw ALTER that lets UserI3D hold NULL.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50817 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2406);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("MonActivityFeeds", "WebAccountI3D", "int", true);
            // This is plain SQL with no existence check, unlike the helper call above.
            yield return "ALTER TABLE MonActivityFeeds ALTER COLUMN UserI3D int NULL";
        }
    }
}
