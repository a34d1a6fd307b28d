/*
 * Inserts one WebRightsCategories row, I3D 6500, and two WebRights rows, 62001 and 62002, that
 * belong to it.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11421 : BaseScriptMethod
{
	public override System.Version ApplicationVersion => new(2, 0, 2212, 0);

	public override IEnumerable<string> GetSqlQueries()
	{
		// Yielded first so that both rights referencing category 6500 find it already present.
		yield return "INSERT INTO dbo.WebRightsCategories (I3D, Type, Caption) VALUES (6500, 3, 'Web-Cart 2')";

		yield return "INSERT INTO dbo.WebRights (I3D, WebRightsCategoriesI3D, Type, Caption) VALUES (62001, 6500, 3, 'Warenkorb prüfen')";

		yield return "INSERT INTO dbo.WebRights (I3D, WebRightsCategoriesI3D, Type, Caption) VALUES (62002, 6500, 3, 'Warenkorb einkaufen')";
	}
}
