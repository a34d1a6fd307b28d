/*
 * Adds an Additional nvarchar(500) column to SupplierEdiConfigurations through a single guarded
 * helper statement, tagged as table manipulation in the fourth script collection.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Table and View creation
    /// </summary>
    internal class ScriptMethod11311 : BaseScriptMethod
    {
        public override int ScriptNumber => 11311;

        public override Version ApplicationVersion => new Version(2, 0, 2208, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
        {
            // The column name, SQL type text and the true flag are passed through unchanged to
            // ScriptHelpers.AddColumnIfNotExists, which builds the statement.
            yield return ScriptHelpers.AddColumnIfNotExists("SupplierEdiConfigurations", "Additional", "nvarchar(500)", true);
        }
    }
}
