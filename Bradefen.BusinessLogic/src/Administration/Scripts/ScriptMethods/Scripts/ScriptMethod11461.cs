/*
 * Copies rechkopf.nummer into VertragKontingentAnlagePositionen.anlagenummer for anlageart 4
 * positions whose linked head number differs.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11461 : BaseScriptMethod
    {
        /// <summary>
        /// The &lt;&gt; test is unknown when anlagenummer is NULL, so such rows stay unchanged, as
        /// do positions without a matching rechkopf row.
        /// </summary>
        private const string _updateTable = @"
UPDATE vkap SET anlagenummer = rk.nummer
FROM VertragKontingentAnlagePositionen vkap
INNER JOIN rechkopf rk ON rk.i3d = vkap.anlagekopfi3d
WHERE 
    rk.nummer <> vkap.anlagenummer AND 
    vkap.anlageart = 4";
        public override System.Version ApplicationVersion => new (2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
             yield return _updateTable;
        }

        
    }
}
