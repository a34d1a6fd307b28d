/*
 * Replaces the Beschreibung text of the Sichrech row with I3D 20800040 through one UPDATE
 * statement.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11413 : BaseScriptMethod
    {
        /// <summary>
        /// The text names the right ''Reports'' as a requirement, and the doubled quotes store it
        /// as 'Reports'.
        /// </summary>
        const string _adjustRightDescription = @"
UPDATE SR
SET SR.Beschreibung = 'Dieses Recht ermöglicht das Anlegen, die Bearbeitung und den Import/Export von Reports. Benötigt das Recht ''Reports''.'
FROM Sichrech SR
WHERE I3D = 20800040";

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2212, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _adjustRightDescription;
        }
    }
}
