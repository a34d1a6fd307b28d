/*
 * Gives every WorkflowBaustein row whose Guid is NULL a fresh NEWID() value, but only when the dbo
 * table has a Guid column.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11194 : BaseScriptMethod
    {
        public override int ScriptNumber => 11194;

        public override Version ApplicationVersion => new (2, 0, 2201, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _setGuidsForExistingWorkflowBausteine;
        }

        /// <summary>
        /// Rows that already have a Guid keep it, so a repeated run changes nothing. NEWID() is
        /// evaluated per row, so each updated row gets its own distinct value.
        /// </summary>
        private string _setGuidsForExistingWorkflowBausteine = @"
		    IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'WorkflowBaustein' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'Guid')
            BEGIN
                UPDATE [dbo].[WorkflowBaustein] SET Guid = NEWID() WHERE Guid IS NULL
            END
        ";
    }
}
