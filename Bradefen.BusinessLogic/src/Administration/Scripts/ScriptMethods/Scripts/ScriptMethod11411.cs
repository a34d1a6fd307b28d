/*
 * Rewrites the Beschreibung text of the single Sichrech row with I3D 20400311, returning one
 * UPDATE statement from GetSqlQueries.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11411 : BaseScriptMethod
    {
        /// <summary>
        /// The doubled single quotes are SQL escaping, so the stored text shows the right's name in
        /// ordinary single quotes.
        /// </summary>
        const string _renameRight = @"
UPDATE SR
SET SR.Beschreibung = 'Schränkt das Recht ''Zeiten bearbeiten'' auf die eigenen Zeiten ein.'
FROM Sichrech SR
WHERE I3D = 20400311";

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2212, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _renameRight;
        }
    }
}
