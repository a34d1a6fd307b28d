/*
 * Adds a FillAddressNumber bit column to BookKeepingExport through one guarded helper call.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
	/// Table and View creation
	/// </summary>
    internal class ScriptMethod11317 : BaseScriptMethod
    {
		public override int ScriptNumber => 11317;

		public override Version ApplicationVersion => new Version(2, 0, 2208, 0);

		public override IEnumerable<string> GetSqlQueries()
        {
			// The extra "0" is a fifth argument passed to the helper alongside the false flag.
			yield return ScriptHelpers.AddColumnIfNotExists("BookKeepingExport", "FillAddressNumber", "BIT", false, "0");
		}
	}
}
