/*
 * Fills empty KontingentArt values on VertragRechKopfZuordnung rows marked NachBerechnung = 1 by
 * copying the value from the VertragKopf row whose I3D matches their VertragI3D.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11129 : BaseScriptMethod
    {
        public override int ScriptNumber => 11129;
        public override Version ApplicationVersion => new Version(2, 0, 2108, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// The IS NULL filter makes the update rerunnable. The inner join leaves rows with no
        /// matching VertragKopf untouched, and a null source value leaves the target null.
        /// </summary>
        private string _update = @"
UPDATE vz SET KontingentArt = vk.KontingentArt
FROM VertragRechKopfZuordnung vz 
INNER JOIN VertragKopf vk ON vk.I3D = vz.VertragI3D
WHERE vz.KontingentArt Is Null
AND vz.NachBerechnung = 1";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _update;
        }
    }
}
