/*
 * Creates the nonclustered index idx_Kunden_VertriebsgebietI3D on dbo.Kunden(VertriebsgebietI3D),
 * which is the only batch GetSqlQueries yields.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11117 : BaseScriptMethod
    {
        public override int ScriptNumber => 11117;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The guard searches sys.indexes by name only and on any table. An existing index with
            // this name anywhere in the database therefore skips creation.
            yield return @"IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'idx_Kunden_VertriebsgebietI3D')
BEGIN 
    CREATE NONCLUSTERED INDEX [idx_Kunden_VertriebsgebietI3D] ON [dbo].[Kunden] ( [VertriebsgebietI3D] ASC )
END";
        }
    }
}
