/*
 * Migration 10718 shares version 2.0.1903.40 with 10717 and supplies one GeraetePos script name
 * from SQLScriptCollection4 through BaseScriptMethod overrides.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
	internal class ScriptMethod10718 : BaseScriptMethod
	{
		public override int ScriptNumber => 10718;

		public override System.Version ApplicationVersion => new System.Version(2, 0, 1903, 40);

		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// A one-element iterator.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
			yield return "AddColumnIsContractRelevantToGeraetePos";
        }
    }
}
