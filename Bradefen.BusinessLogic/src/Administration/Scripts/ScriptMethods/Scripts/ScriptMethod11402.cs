/*
 * Yields one raw statement that retypes ModuleCustomPropertyValues.ValueDecimal to a nullable
 * float, for version 2.0.2212.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11402 : BaseScriptMethod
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
			yield return "ALTER TABLE dbo.ModuleCustomPropertyValues ALTER COLUMN ValueDecimal float NULL";
		}
	}
}
