/*
 * Adds the nullable DateTime columns DatumIN and DatumOUT to dbo.VertragGeraete when they are
 * missing. It then inserts VertragGeraete rows for VertragPOs pairs that have none yet.
 * GetSqlQueries yields these three batches in a fixed order because the INSERT writes DatumIN,
 * which must already exist.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11113 : BaseScriptMethod
    {
        private string _field1 = @"
               IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = 'DatumIN' AND TABLE_NAME = 'VertragGeraete' AND TABLE_SCHEMA = 'dbo')
BEGIN
    ALTER TABLE VertragGeraete
    ADD DatumIN DateTime NULL
END";
        private string _field2 = @"
               IF NOT EXISTS(SELECT* FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = 'DatumOUT' AND TABLE_NAME = 'VertragGeraete' AND TABLE_SCHEMA = 'dbo')
BEGIN
    ALTER TABLE VertragGeraete
    ADD DatumOUT DateTime NULL
END";

        /// <summary>
        /// The LEFT JOIN with vg.I3d IS NULL keeps only VertragKopfI3D/GeraeteKopfI3D pairs that
        /// have no VertragGeraete row, so a rerun skips pairs inserted before. New rows get Status
        /// 1 and the server's current time in DatumIN. GeraeteKopfI3D &gt; 0 excludes zero,
        /// negative and NULL values. A pair listed twice in VertragPOs is inserted twice.
        /// </summary>
        private string _update = @"
                    INSERT INTO VertragGeraete (VertragKopfI3D,GeraeteKopfI3D,Status,DatumIN)
                    ( SELECT  vp.VertragKopfI3D, vp.GeraeteKopfI3D, 1, getdate()
                        FROM VertragPOs vp 
                        LEFT OUTER JOIN VertragGeraete vg on vg.VertragKopfI3D = vp.VertragKopfI3D and vg.GeraeteKopfI3D = vp.GeraeteKopfI3D
                        WHERE vp.GeraeteKopfI3D > 0 AND vg.I3d IS Null)";

        public override int ScriptNumber => 11113;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _field1;
            yield return _field2;
            yield return _update;
        }
    }
}
