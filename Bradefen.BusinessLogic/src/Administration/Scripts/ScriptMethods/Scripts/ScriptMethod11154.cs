/*
 * Adds an IsReverseCharge bit column to six position tables and to each table's Versions
 * counterpart. GetSqlQueries yields one statement per table, built by
 * ScriptHelpers.AddColumnIfNotExists. The table set is the same twelve tables that script 11155
 * fills, so these columns must exist before that script runs.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11154 : BaseScriptMethod
    {
        public override int ScriptNumber => 11154;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Statements are yielded in pairs, base table first and then its Versions table, with the
        /// same column name, type and final argument. This keeps both tables of a pair in step.
        /// Adding a new position table here means adding it to the list in 11155 as well.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("AbholPos", "IsReverseCharge", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AbholPosVersions", "IsReverseCharge", "bit", true);

            yield return ScriptHelpers.AddColumnIfNotExists("AngPos", "IsReverseCharge", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AngPosVersions", "IsReverseCharge", "bit", true);

            yield return ScriptHelpers.AddColumnIfNotExists("AufPos", "IsReverseCharge", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("AufPosVersions", "IsReverseCharge", "bit", true);

            yield return ScriptHelpers.AddColumnIfNotExists("GutPos", "IsReverseCharge", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("GutPosVersions", "IsReverseCharge", "bit", true);

            yield return ScriptHelpers.AddColumnIfNotExists("LiefPos", "IsReverseCharge", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("LiefPosVersions", "IsReverseCharge", "bit", true);

            yield return ScriptHelpers.AddColumnIfNotExists("RechPos", "IsReverseCharge", "bit", true);
            yield return ScriptHelpers.AddColumnIfNotExists("RechPosVersions", "IsReverseCharge", "bit", true);
        }
    }
}
