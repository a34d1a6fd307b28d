/*
 * Adds the nullable INT column SourceI3D to dbo.ProductLifecycleInformations when
 * INFORMATION_SCHEMA, filtered by name and the dbo schema, shows that it is missing. GetSqlQueries
 * yields this one batch.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11118 : BaseScriptMethod
    {
        /// <summary>
        /// Existing rows receive NULL because the column is added without a default.
        /// </summary>
        private string _addNewSourceI3DColumn = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'SourceI3D' AND C.TABLE_NAME = 'ProductLifecycleInformations' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE ProductLifecycleInformations
	        ADD SourceI3D INT NULL
        END
        ";
        public override int ScriptNumber => 11118;

        /// <summary>
        /// System.Version is written out in full because this file does not import the System
        /// namespace.
        /// </summary>
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addNewSourceI3DColumn;
        }
    }
}
