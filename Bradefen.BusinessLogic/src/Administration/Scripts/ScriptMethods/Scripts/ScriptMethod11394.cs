/*
 * Yields one helper-built SQL statement for a bit column IsProformaInvoice on table Zahkond,
 * passing false and a default text of "0", for version 2.0.2212.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11394 : BaseScriptMethod
	{
		public override Version ApplicationVersion
		{
			get
			{
				return new Version(2, 0, 2212, 0);
			}
		}

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return ScriptHelpers.AddColumnIfNotExists("Zahkond", "IsProformaInvoice", "bit", false, "0");
		}
	}
}
