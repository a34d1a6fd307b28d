/*
 * Adds an IsActive bit column to SelfCareForms, marked as a table manipulation in
 * SQLScriptCollection4 for version 2.0.2212.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11412 : BaseScriptMethod
    {
        public override int ScriptNumber => 11412;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2212);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource ScriptCollection => Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The SQL is built by ScriptHelpers from the table, column and type, plus the
            // arguments false and "1".
            yield return ScriptHelpers.AddColumnIfNotExists("SelfCareForms", "IsActive", "bit", false, "1");
        }
    }
}
