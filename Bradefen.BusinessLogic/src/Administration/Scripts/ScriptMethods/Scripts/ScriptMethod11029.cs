using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11029 : BaseScriptMethod
    {
        /// <summary>
        /// The check covers schema, table and column name. Without it, a second run would fail
        /// because ALTER TABLE ADD rejects an existing column. Existing rows get NULL in the new
        /// column because no default is given.
        /// </summary>
        private const string _addColumn = @"IF not EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.TABLE_NAME = 'SupplierEdiConfigurations' AND C.TABLE_SCHEMA = 'dbo' AND C.COLUMN_NAME = 'OrderSender')
                                            alter table SupplierEdiConfigurations add  OrderSender nvarchar(50)";

        public override int ScriptNumber => 11029;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2102, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addColumn;
        }
    }
}
