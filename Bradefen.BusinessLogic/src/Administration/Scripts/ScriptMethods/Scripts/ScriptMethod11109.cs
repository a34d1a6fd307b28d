/*
 * Adds an ImportFileName column to GeraeteClickZaehlerHistory, then fills in missing contract ids
 * on imported counter history rows. The column statement is yielded first because the update
 * filters on that column.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11109 : BaseScriptMethod
    {
        public override int ScriptNumber => 11109;

        public override Version ApplicationVersion => new Version(2, 0, 2107, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _field;
            yield return _update;
        }

        /// <summary>
        /// The INFORMATION_SCHEMA check skips the ALTER when the column already exists, so running
        /// the script again does not fail.
        /// </summary>
        private string _field = @"
               IF NOT EXISTS(SELECT* FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = 'ImportFileName' AND TABLE_NAME = 'GeraeteClickZaehlerHistory' AND TABLE_SCHEMA = 'dbo')
BEGIN
    ALTER TABLE GeraeteClickZaehlerHistory
    ADD ImportFileName nvarchar(200) NULL
END
";

		/// <summary>
		/// Only rows with a non-empty ImportFileName and a null or 0 VertragKopfI3D are changed.
		/// The contract id comes from a VertragPos row for the counter's device. Rows at or below
		/// the highest I3D of that counter's billed history rows with a contract are left alone;
		/// the bound is 0 when no such row exists.
		/// </summary>
		private string _update = @"
UPDATE gzh SET VertragKopfI3D = vp.VertragKopfI3D
FROM GeraeteClickZaehlerHistory gzh
INNER JOIN GeraeteClickZaehler gz on gz.I3D = gzh.GeraeteClickZaehlerI3D
INNER JOIN VertragPos vp ON vp.GeraeteKopfI3D = gz.GeraeteKopfI3D
WHERE ISNULL(gzh.ImportFileName,'') > '' AND ISNULL(gzh.VertragKopfI3D,0) = 0
AND gzh.I3D > ISNULL((select max(I3D) from GeraeteClickZaehlerHistory h where h.GeraeteClickZaehlerI3D = gz.I3D and h.Abgerechnet = 1 and h.VertragKopfI3D > 0),0)";
	}
}
