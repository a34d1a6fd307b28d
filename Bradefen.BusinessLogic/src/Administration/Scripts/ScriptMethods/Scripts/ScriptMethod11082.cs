/*
 * Adds a nullable int column OfferTemplateI3D to dbo.Produktfamilie only if INFORMATION_SCHEMA
 * shows it is missing, so the script can run again without error.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11082 : BaseScriptMethod
    {
        public override int ScriptNumber => 11082;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2105, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// This is an instance field rather than a const, and GetSqlQueries yields it unchanged as
        /// the single statement. Existing rows get NULL in the new column.
        /// </summary>
        private string _addNewColumn = @"
        IF NOT EXISTS(SELECT* FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'OfferTemplateI3D' AND C.TABLE_NAME = 'Produktfamilie' AND C.TABLE_SCHEMA = 'dbo')
        BEGIN
	        ALTER TABLE [dbo].[Produktfamilie]
	        ADD [OfferTemplateI3D] [int] NULL
        END";
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addNewColumn;
        }
    }
}
