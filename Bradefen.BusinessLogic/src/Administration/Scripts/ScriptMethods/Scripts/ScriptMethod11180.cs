/*
 * Asks ScriptHelpers.AddTableIfNotExists for the SQL that adds the table
 * ModuleCustomPropertyPossibleValues and yields it as the only batch of this script.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11180 : BaseScriptMethod
    {
		public override int ScriptNumber => 11180;

		public override Version ApplicationVersion => new(2, 00, 2112, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
		{
			// Each tuple gives a column name, an SQL type, a flag that is true only for Value, and
			// an empty string as its last item.
			yield return ScriptHelpers.AddTableIfNotExists("ModuleCustomPropertyPossibleValues", 
				("ModuleCustomPropertyI3D", "INT", false, string.Empty),
				("Value", "VARCHAR(MAX)", true, string.Empty),
				("IsVisible", "INT", false, string.Empty)
			);
		}
	}
}
