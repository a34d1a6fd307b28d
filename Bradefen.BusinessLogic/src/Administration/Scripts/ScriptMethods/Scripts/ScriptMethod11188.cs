/*
 * Yields one batch from ScriptHelpers.AddColumnIfNotExists for a uniqueidentifier column Guid on
 * WorkflowBaustein.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11188 : BaseScriptMethod
    {
		public override int ScriptNumber => 11188;

		public override Version ApplicationVersion => new(2, 00, 2112, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
		{
			// Passes true as the flag and no default value, unlike the BIT columns added elsewhere
			// with false and "0".
			yield return ScriptHelpers.AddColumnIfNotExists("WorkflowBaustein", "Guid", "uniqueidentifier", true);
		}
	}
}
