/*
 * Yields three column additions to dbo.CustomerStatistics in order: the INT counters ADUserCount
 * and ADDevicesCount, each passed false and "0", and then CustomerName.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50761 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);
        public override int ScriptNumber => 50761;

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerStatistics", "ADUserCount", "INT", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerStatistics", "ADDevicesCount", "INT", false, "0");
            // CustomerName is nvarchar(200), passed true as the flag and with no default argument,
            // the same form ScriptMethod50757 uses for DisplayVersion.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "CustomerStatistics", "CustomerName", "nvarchar(200)", true);
        }
    }
}
