/*
 * Sets ProductLifecycleInformations.StartDate to the LizenzDatum of the RechPos row that
 * InvoiceItemI3D points at, as a single update statement.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11282 : BaseScriptMethod
    {
        public override int ScriptNumber => 11282;
        public override Version ApplicationVersion => new Version(2, 0, 2205, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Rows without LizenzDatum are skipped; rows whose StartDate is NULL are skipped too,
        /// because comparing NULL with &lt;&gt; yields unknown, not true.
        /// </summary>
        private const string _updateStartDate = @"
            UPDATE P
            SET P.StartDate = RP.LizenzDatum
            FROM ProductLifecycleInformations P
            INNER JOIN RechPos RP ON RP.I3D = P.InvoiceItemI3D
            WHERE RP.LizenzDatum IS NOT NULL AND P.StartDate <> RP.LizenzDatum";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _updateStartDate;
        }
    }
}
