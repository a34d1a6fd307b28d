/*
 * Adds a nullable INT column MachineKindI3D to ArticleProductionStep as table-manipulation script
 * 11146, yielding one helper-built statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11146 : BaseScriptMethod
    {
        public override int ScriptNumber => 11146;

		public override Version ApplicationVersion => new(2, 0, 2110, 0);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override IEnumerable<string> GetSqlQueries()
        {
            // This call uses the helper form without a schema argument. With allowNull true and no
            // default passed, existing rows hold NULL.
            yield return ScriptHelpers.AddColumnIfNotExists("ArticleProductionStep", "MachineKindI3D", "INT", true);
        }

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
    }
}
