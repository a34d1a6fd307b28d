/*
 * Adds a non-null bit column IsActive, defaulting to 1, to TicketProjectTasks as
 * table-manipulation script 11141 for application version 2.0.2110.0 in the fourth script
 * collection.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11141 : BaseScriptMethod
    {
        public override int ScriptNumber => 11141;

        public override Version ApplicationVersion => new(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            // In SQL Server a NOT NULL column can be added to a table that already has rows only
            // when a default supplies their value, so the default of 1 also sets every existing
            // task to active.
            yield return ScriptHelpers.AddColumnIfNotExists(
                tableName: "TicketProjectTasks",
                columnName: "IsActive",
                columnType: "bit",
                allowNull: false,
                defaultValue: "1"
            );
        }

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
    }
}
