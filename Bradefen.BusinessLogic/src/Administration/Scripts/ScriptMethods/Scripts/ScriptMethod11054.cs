using System;
using System.Collections.Generic;
// UPDATE SCRIPT

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
	// UPDATE SCRIPT
	// Script to create a missing index on one table. Having no index here could cause a database freeze in specific queries.
	internal class ScriptMethod11054 : BaseScriptMethod
	{
		public override int ScriptNumber => 11054;
		public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
		public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

		public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

		/// <summary>
		/// The check matches any index on Barcode that covers AufPosI3D, including composite ones,
		/// and creates Barcode_AufPosI3D only when none exists.
		/// </summary>
		private string createMissingIndex = @"IF NOT EXISTS (
SELECT ix.index_id
FROM sys.index_columns ix
INNER JOIN sys.columns col ON col.column_id = ix.column_id
INNER JOIN sys.objects o ON o.object_id = col.object_id AND ix.object_id = o.object_id
WHERE o.name = 'Barcode' AND col.name = 'AufPosI3D') BEGIN
	CREATE NONCLUSTERED INDEX [Barcode_AufPosI3D] ON [dbo].[Barcode] ( [AufPosI3D] ASC )
END;";

		/// <summary>
		/// Reruns find the index created here and skip the CREATE.
		/// </summary>
		public override IEnumerable<string> GetSqlQueries()
		{
			yield return createMissingIndex;
		}
	}
}
