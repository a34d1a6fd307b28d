using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11030 : BaseScriptMethod
    {
        /// <summary>
        /// With the key order AnlageArt, AnlageI3D, Art, Datum DESC, a query like WHERE AnlageArt=x
        /// AND AnlageI3D=y AND Art=z ORDER BY Datum DESC becomes a seek that reads newest rows
        /// first. INCLUDE (AnlageVersion) lets the index return that column without a lookup into
        /// the table.
        /// </summary>
        private const string _createIndex = @"IF NOT EXISTS (SELECT * FROM sys.indexes ix WHERE ix.name = 'idxAnlageLogReceiptSearchOpt') BEGIN
	CREATE INDEX idxAnlageLogReceiptSearchOpt ON dbo.AnlageLog (AnlageArt, AnlageI3D, Art, Datum DESC) INCLUDE (AnlageVersion);
END;";

        public override int ScriptNumber => 11030;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2102, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _createIndex;
        }
    }
}
