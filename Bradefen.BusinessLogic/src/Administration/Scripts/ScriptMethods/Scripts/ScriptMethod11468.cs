/*
 * Yields one SQL statement, built by ScriptHelpers.AddColumnIfNotExists, that adds the INT column
 * ProductionMachineKindStepI3D to ArticleProductionStep when the column is not already there.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11468 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new(2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("ArticleProductionStep", "ProductionMachineKindStepI3D", "INT", true);
        }
    }
}
