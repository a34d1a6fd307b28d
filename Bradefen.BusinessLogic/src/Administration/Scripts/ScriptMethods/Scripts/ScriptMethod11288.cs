/*
 * Adds an InternalNote column of type NVARCHAR(MAX) to TaskManagementAction through
 * ScriptHelpers.AddColumnIfNotExists, as this script's single statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11288 : BaseScriptMethod
    {
        public override int ScriptNumber { get => 11288; }

        public override Version ApplicationVersion { get => new(2, 0, 2206); }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            // Arguments are table, column, type, flag and default; here the flag is true and the
            // default null, the reverse of the INT and BIT column scripts, which pass false with
            // "0".
            yield return ScriptHelpers.AddColumnIfNotExists("TaskManagementAction", "InternalNote", "NVARCHAR(MAX)",
                true, null);

        }
    }
}
