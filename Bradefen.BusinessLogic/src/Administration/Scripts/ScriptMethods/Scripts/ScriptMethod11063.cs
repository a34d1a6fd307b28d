/*
 * Fills in missing billing periods on VertragRechKopfZuordnung by setting both
 * BerechnungszeitraumVon and BerechnungszeitraumBis to the date of the linked rechkopf row.
 */
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    // Fix missing Rechnungsobjektzuord. BerechnungszeitraumVon / BerechnungszeitraumBis
    internal class ScriptMethod11063 : BaseScriptMethod
    {
        public override int ScriptNumber => 11063;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Only rows whose contract has AutoAbrechnung 2 or 3, and where both dates are null, are
        /// touched; a row with just one of the two dates set is left alone. After one run the
        /// updated rows no longer match, so a rerun changes nothing.
        /// </summary>
        private string _update = @"
                               UPDATE vz set BerechnungszeitraumBis = rk.Datum, BerechnungszeitraumVon = rk.Datum
                                FROM vertragkopf vk 
                                INNER JOIN VertragRechKopfZuordnung vz on vz.VertragI3D = vk.I3d
                                INNER JOIN rechkopf rk on rk.I3D = vz.RechKopfI3D
                                WHERE vk.AutoAbrechnung IN (2,3) AND vz.BerechnungszeitraumBis is null AND vz.BerechnungszeitraumVon is null";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _update;
        }
    }
}
