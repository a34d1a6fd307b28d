/*
 * Yields one batch from ScriptHelpers.AddColumnIfNotExists for a BIT column
 * NotifyAtCrmActivitiesBCC on AccountRelationships.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11183 : BaseScriptMethod
    {
		public override int ScriptNumber => 11183;

		public override Version ApplicationVersion => new(2, 00, 2112, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
		{
			// This overload takes the schema "dbo" first, ahead of table, column, type, a false
			// flag and the default "0".
			yield return ScriptHelpers.AddColumnIfNotExists("dbo", "AccountRelationships", "NotifyAtCrmActivitiesBCC", "BIT", false, "0");
		}
	}
}
