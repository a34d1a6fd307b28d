/*
 * Makes ProductionOrderItems.ProducedAmount NOT NULL after setting its NULL values to 0, and does
 * nothing when the column does not exist.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11193 : BaseScriptMethod
    {
        public override int ScriptNumber => 11193;

        public override Version ApplicationVersion => new (2, 0, 2201, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _changeProductionOrderItems_Column;
        }

        /// <summary>
        /// Both statements run inside EXEC, so they are compiled only when the branch runs and the
        /// batch still parses when ProducedAmount is absent. The UPDATE comes first because ALTER
        /// COLUMN to NOT NULL fails while any NULL values remain.
        /// </summary>
        private string _changeProductionOrderItems_Column =
"""

 IF EXISTS 
 (
      SELECT * FROM INFORMATION_SCHEMA.COLUMNS C
      WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'ProductionOrderItems' AND C.COLUMN_NAME = 'ProducedAmount'
 ) 
 BEGIN      
        EXEC('UPDATE dbo.ProductionOrderItems SET ProducedAmount = 0 WHERE ProducedAmount IS NULL
              ALTER TABLE dbo.ProductionOrderItems ALTER COLUMN ProducedAmount [INT] NOT NULL');
 END
""";
    }
}
