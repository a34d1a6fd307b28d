/*
 * Creates two nonclustered indexes, on KalkPos and on WarePos, each keyed on UebernommenAusI3D
 * then UebernommenAusArt, in one batch yielded as a single query.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11130 : BaseScriptMethod
    {
        public override int ScriptNumber => 11130;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Each IF NOT EXISTS looks the index name up in sys.indexes across all tables, so an
        /// existing index of that name skips creation. INCLUDE stores the head id in the index
        /// leaf, so a lookup by UebernommenAusI3D can return KalkKopfI3D or WareKopfI3D without
        /// reading the base table.
        /// </summary>
        private string _script = @"
IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'idxKalkPos_UebernommenAusI3D') 
BEGIN
    CREATE NONCLUSTERED INDEX idxKalkPos_UebernommenAusI3D
    ON [dbo].[KalkPos] ([UebernommenAusI3D], [UebernommenAusArt])
    INCLUDE ([KalkKopfI3D])
END;

IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'idxWarePos_UebernommenAusI3D') 
BEGIN
    CREATE NONCLUSTERED INDEX idxWarePos_UebernommenAusI3D
    ON [dbo].[WarePos] ([UebernommenAusI3D], [UebernommenAusArt])
    INCLUDE ([WareKopfI3D])
END;
";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _script;
        }
    }
}
