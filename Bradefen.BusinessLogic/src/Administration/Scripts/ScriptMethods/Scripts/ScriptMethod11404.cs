/*
 * Yields one helper-built statement for an int column AccountAddressContactI3D on
 * ProductLifecycleInformations, passing true, for version 2.0.2212.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11404 : BaseScriptMethod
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
			yield return ScriptHelpers.AddColumnIfNotExists("ProductLifecycleInformations", "AccountAddressContactI3D", "int", true);
		}
	}
}
