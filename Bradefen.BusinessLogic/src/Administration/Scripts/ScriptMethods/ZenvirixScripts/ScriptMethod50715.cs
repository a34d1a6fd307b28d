/*
 * Changes AssetManagementProcessor.MaxClockSpeed to decimal, then deletes MonActivityFeeds rows
 * where Activitykind and ActivityLevel both equal 3, as two separate statements.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod, InitialScriptMethod]
    class ScriptMethod50715 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2209, 0);

        /// <summary>
        /// The first statement finds the default constraint bound to MaxClockSpeed through
        /// sys.default_constraints and drops it with dynamic EXEC, because DROP CONSTRAINT needs a
        /// literal name. Only then does it alter the type, since SQL Server rejects altering a
        /// column that a default constraint depends on; if no constraint is found, the drop is
        /// skipped.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // AssetManagementProcessor
            #region

            yield return @"
DECLARE @constraintName NVARCHAR(256)

SELECT @constraintName = dc.name
FROM sys.default_constraints dc
JOIN sys.columns c
    ON dc.parent_object_id = c.object_id
    AND dc.parent_column_id = c.column_id
JOIN sys.tables t
    ON c.object_id = t.object_id
WHERE t.name = 'AssetManagementProcessor'
  AND c.name = 'MaxClockSpeed'

IF @constraintName IS NOT NULL
BEGIN
    EXEC('ALTER TABLE AssetManagementProcessor DROP CONSTRAINT [' + @constraintName + ']')
END

ALTER TABLE AssetManagementProcessor
ALTER COLUMN MaxClockSpeed decimal";
            #endregion

            yield return @"DELETE FROM MonActivityFeeds
WHERE Activitykind = 3
AND ActivityLevel = 3";
        }
    }
}
