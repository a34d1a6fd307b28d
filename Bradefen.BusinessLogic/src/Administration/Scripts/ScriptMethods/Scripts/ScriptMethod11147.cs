/*
 * Adds a nullable bit column IsDocSyncActive to dbo.Directorys as system-data script 11147,
 * yielding one helper-built statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11147 : BaseScriptMethod
    {
        public override int ScriptNumber => 11147;

		public override Version ApplicationVersion => new(2, 0, 2110, 0);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

		public override IEnumerable<string> GetSqlQueries()
        {
            // In this helper form the schema comes first. Because the column is nullable with no
            // default, existing directories read NULL, which is neither true nor false.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Directorys", "IsDocSyncActive", "bit", true);
        }
    }
}
