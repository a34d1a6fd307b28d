/*
 * Yields one SQL statement that resets the Ursprung fields to 0 on AufPos rows of UrsprungArt 3
 * whose non-zero UrsprungPosI3D matches no AngPos row.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.RecurringScriptMethods
{
    class FixOrdersWithMissingOfferOriginItems : BaseRecurringScriptMethod
    {
        public override IEnumerable<string> GetScripts()
        {
            yield return Sql;
        }

        /// <summary>
        /// The left join plus AnP.I3D IS NULL keeps only rows whose referenced AngPos row is
        /// missing.
        /// </summary>
        private const string Sql = @"UPDATE AuP
SET UrsprungArt = 0,
    UrsprungI3D = 0,
    UrsprungPosI3D = 0
FROM AufPos AuP
LEFT OUTER JOIN AngPos AnP ON AnP.I3D = AuP.UrsprungPosI3D
WHERE AuP.UrsprungPosI3D IS NOT NULL AND AuP.UrsprungPosI3D <> 0 AND AuP.UrsprungArt = 3 AND AnP.I3D IS NULL";
    }
}
