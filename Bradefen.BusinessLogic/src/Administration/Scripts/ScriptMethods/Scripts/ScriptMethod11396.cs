/*
 * Yields one helper-built SQL statement for a table ReceiptPdfDocumentLog, version 2.0.2211.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11396 : BaseScriptMethod
	{
		public override Version ApplicationVersion
		{
			get
			{
				return new Version(2, 0, 2211, 0);
			}
		}

		public override IEnumerable<string> GetSqlQueries()
		{
			// Each tuple gives a column name, its SQL type, a flag passed as false and a null
			// fourth value.
			yield return ScriptHelpers.AddTableIfNotExists("ReceiptPdfDocumentLog", 
			new (string, string, bool, string)[]
			{
				("ReceiptPdfDocumentI3D", "INT", false, null), 
				("Kind", "INT", false, null), 
				("Message", "NVARCHAR(512)", false, null), 
				("CreatedAt", "DATETIME2", false, null), 
				("CreatedByEmployeeI3D", "INT", false, null)
			});
		}
	}
}
