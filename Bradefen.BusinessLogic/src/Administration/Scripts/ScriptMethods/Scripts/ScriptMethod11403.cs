/*
 * Yields two helper-built statements, in order, for NVARCHAR(MAX) columns ActivityOption and
 * HelpdeskOption on MailingDaten. Each passes true and no default argument; the version is
 * 2.0.2212.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11403 : BaseScriptMethod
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
			yield return ScriptHelpers.AddColumnIfNotExists("MailingDaten", "ActivityOption", "NVARCHAR(MAX)", true);
			yield return ScriptHelpers.AddColumnIfNotExists("MailingDaten", "HelpdeskOption", "NVARCHAR(MAX)", true);
		}
	}
}
