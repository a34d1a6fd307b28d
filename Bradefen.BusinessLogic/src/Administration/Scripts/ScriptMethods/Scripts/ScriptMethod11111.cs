/*
 * Describes one idempotent schema step. GetSqlQueries yields a single batch that adds the nullable
 * int column OfferI3D to dbo.ProductLifecycleInformations. An INFORMATION_SCHEMA lookup guards the
 * change, so a rerun against a database that already has the column changes nothing.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11111 : BaseScriptMethod
    {
        string _alterTable = @"
        IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'ProductLifecycleInformations' AND COLUMN_NAME = 'OfferI3D') 
        BEGIN
	        ALTER TABLE [dbo].[ProductLifecycleInformations]
	        ADD [OfferI3D] [int] NULL
        END;";

        public override int ScriptNumber => 11111;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The iterator produces the batch only when the caller enumerates the sequence.
            yield return _alterTable;
        }
    }
}
