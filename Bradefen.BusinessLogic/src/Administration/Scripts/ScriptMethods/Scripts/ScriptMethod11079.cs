/*
 * Adds two nullable integer columns, PlannedDurationInMinutes and ProgressInPercent, to
 * hlpdsk_timer as a table-manipulation script. GetSqlQueries hands out one guarded ALTER statement
 * per column, in that order.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11079 : BaseScriptMethod
    {
        public override int ScriptNumber => 11079;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2107, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// Yields the two statements lazily. Each one checks INFORMATION_SCHEMA on its own, so
        /// either can run after the other has already added its column.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return AddPlannedDurationInMinutes;
            yield return AddProgressInPercent;
        }

        /// <summary>
        /// Because the column is NULL, it needs no default, and existing rows keep NULL.
        /// </summary>
        private const string AddPlannedDurationInMinutes = @"
IF NOT EXISTS
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_NAME = 'hlpdsk_timer' AND C.COLUMN_NAME = 'PlannedDurationInMinutes'
)
BEGIN

ALTER TABLE dbo.hlpdsk_timer
ADD PlannedDurationInMinutes INT NULL

END
";
        private const string AddProgressInPercent = @"
IF NOT EXISTS
(
    SELECT *
    FROM INFORMATION_SCHEMA.COLUMNS C
    WHERE C.TABLE_NAME = 'hlpdsk_timer' AND C.COLUMN_NAME = 'ProgressInPercent'
)
BEGIN

ALTER TABLE dbo.hlpdsk_timer
ADD ProgressInPercent INT NULL

END
";
    }
}
