/*
 * Sets OwnerRecht to 20400022 on the Sichrech row 20400060 and raises NumChildren on row 20400022
 * by one, with both updates sent as one batch.
 */
using System.Collections.Generic;
// UPDATE SCRIPT

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	// Update der SICHRECH-Tabelle, damit das Berechtigungsverwaltungs-Script funktioniert
	internal class ScriptMethod11053 : BaseScriptMethod
	{
		public override int ScriptNumber => 11053;
		public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// The increment has no guard, so each execution adds one to NumChildren: two runs raise it
		/// by 2, while the OwnerRecht update gives the same result every time.
		/// </summary>
		private string sichRechUpdate = @"
UPDATE Sichrech SET OwnerRecht = 20400022 WHERE I3D = 20400060
UPDATE Sichrech SET NumChildren = NumChildren + 1 WHERE I3D = 20400022";

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return sichRechUpdate;
		}
	}
}
