/*
 * Extends hlpdsk_timer_log with seven nullable columns, one AddColumnIfNotExists statement per
 * column, yielded in the written order; the columns do not depend on one another.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11299 : BaseScriptMethod
    {
        public override int ScriptNumber => 11299;

        /// <summary>
        /// Three-part constructor, so Revision is -1. Compared as a Version, this is below the
        /// 2.0.2206.0 used by scripts 11297 and 11298 and not equal to it.
        /// </summary>
        public override Version ApplicationVersion => new Version(2, 0, 2206);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Action is the only nvarchar(MAX) column. The rest are INT or BIT, and every one
            // passes allowNull: true, so no default is supplied.
            yield return ScriptHelpers.AddColumnIfNotExists("hlpdsk_timer_log", "Action", "nvarchar(MAX)", allowNull: true);
            yield return ScriptHelpers.AddColumnIfNotExists("hlpdsk_timer_log", "LunchTimeNew", "INT", allowNull: true);
            yield return ScriptHelpers.AddColumnIfNotExists("hlpdsk_timer_log", "PlannedNew", "BIT", allowNull: true);
            yield return ScriptHelpers.AddColumnIfNotExists("hlpdsk_timer_log", "ContractI3DOld", "INT", allowNull: true);
            yield return ScriptHelpers.AddColumnIfNotExists("hlpdsk_timer_log", "DeviceI3DOld", "INT", allowNull: true);
            // ArtikelI3DAlt and ArtikelI3DNeu are added as a pair, whereas the columns above each
            // carry only one side, Old or New.
            yield return ScriptHelpers.AddColumnIfNotExists("hlpdsk_timer_log", "ArtikelI3DAlt", "INT", allowNull: true);
            yield return ScriptHelpers.AddColumnIfNotExists("hlpdsk_timer_log", "ArtikelI3DNeu", "INT", allowNull: true);
        }
    }
}
