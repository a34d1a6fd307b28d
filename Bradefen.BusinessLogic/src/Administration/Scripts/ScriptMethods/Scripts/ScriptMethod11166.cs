/*
 * Adds an nvarchar(200) Comment column to both EDI item tables, EDIInvoiceItems and
 * EDIOrderResponseItems, yielding one statement per table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11166 : BaseScriptMethod
    {
        public override int ScriptNumber => 11166;

        public override Version ApplicationVersion => new Version(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // Because the statements are yielded separately, the two tables stay independent
            // entries in the sequence even though the column definition is identical.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "EDIInvoiceItems", "Comment", "nvarchar(200)", true, null);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "EDIOrderResponseItems", "Comment", "nvarchar(200)", true, null);
        }
    }
}
