/*
 * Drops the SharedDocuments constraint UC_ReceiptI3D_ReceiptKind for version 2.0.2211.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	class ScriptMethod11398 : BaseScriptMethod
	{
		public override Version ApplicationVersion
		{
			get
			{
				return new Version(2, 0, 2211, 0);
			}
		}

		/// <summary>
		/// The IF EXISTS lookup in INFORMATION_SCHEMA.TABLE_CONSTRAINTS makes a second run a no-op
		/// instead of an error about a missing constraint.
		/// </summary>
		private string _dropConstraint =
		@"

IF EXISTS
(
    SELECT
    * 
    FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS 
    WHERE CONSTRAINT_NAME ='UC_ReceiptI3D_ReceiptKind'
    AND TABLE_NAME = 'SharedDocuments'
)
BEGIN
    ALTER TABLE SharedDocuments DROP CONSTRAINT UC_ReceiptI3D_ReceiptKind
END
";

		public override IEnumerable<string> GetSqlQueries()
		{
			yield return _dropConstraint;
		}
	}
}
