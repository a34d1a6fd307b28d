/*
 * Yields two statements that add the integer columns MacCount and LinuxCount to
 * dbo.CustomerStatistics. Both go through the six-argument overload, which takes the schema first
 * and a default last.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50802 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2401);
        public override int ScriptNumber => 50802;
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Both columns get the default "0", and the two calls differ only in the column name.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerStatistics", "MacCount", "INT", true, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerStatistics", "LinuxCount", "INT", true, "0");
        }
    }
}
