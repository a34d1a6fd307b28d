/*
 * Widens MultiDistributorEDILog.DistributorSupplierID to nvarchar(50) and then renames it to
 * DistributorSupplierNumber, and renames DistributorID to MultidistributorID; GetSqlQueries yields
 * the three statements in the order they must run.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11275 : BaseScriptMethod
    {
        public override int ScriptNumber => 11275;
        public override Version ApplicationVersion => new Version(2, 0, 2204, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        
        /// <summary>
        /// Names the column by its old name, so it has to be yielded before _rename.
        /// </summary>
        private string _alter = "alter table MultiDistributorEDILog alter column DistributorSupplierID nvarchar(50)";
        
        /// <summary>
        /// Guarded on the target name: once DistributorSupplierNumber exists, sp_rename is skipped,
        /// so a repeated run does not try to rename again.
        /// </summary>
        private string _rename = @"IF NOT EXISTS(
        SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS C
        WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'MultiDistributorEDILog' AND C.COLUMN_NAME = 'DistributorSupplierNumber')
      EXEC sp_rename 'dbo.MultiDistributorEDILog.DistributorSupplierID', 'DistributorSupplierNumber', 'COLUMN'";    
      
        /// <summary>
        /// Same guard as _rename, keyed on MultidistributorID.
        /// </summary>
        private string _rename2 = @"IF NOT EXISTS(
        SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS C
        WHERE C.TABLE_SCHEMA = 'dbo' AND C.TABLE_NAME = 'MultiDistributorEDILog' AND C.COLUMN_NAME = 'MultidistributorID')
      EXEC sp_rename 'dbo.MultiDistributorEDILog.DistributorID', 'MultidistributorID', 'COLUMN'";
        
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alter;
            yield return _rename;
            yield return _rename2;
        }
    }
}
