/*
 * Yields two ScriptHelpers.AddTableIfNotExists statements. One table holds an employee with start
 * and end times. The other pairs a step item id with a time id.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11476 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new(2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Each tuple gives a column name, a SQL type, a flag and a final null. EndTime is the
            // only column here whose flag is true.
            yield return ScriptHelpers.AddTableIfNotExists(
                "ArticleProductionOrderStepItemTimes",
                ("EmployeeI3D", "INT", false, null),
                ("StartTime", "DATETIME2(0)", false, null),
                ("EndTime", "DATETIME2(0)", true, null)
            );
            yield return ScriptHelpers.AddTableIfNotExists(
                "ArticleProductionOrderStepItemTimeDataRecordings",
                ("ArticleProductionOrderStepItemI3D", "INT", false, null),
                ("ArticleProductionOrderTimeI3D", "INT", false, null)
            );
        }
    }
}
