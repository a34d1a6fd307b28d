/*
 * Rewrites Text and Beschreibung of the Sichrech row whose I3D is 20400311, for version
 * 2.0.2212.0.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11406 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2212, 0);
            }
        }

        /// <summary>
        /// In T-SQL the doubled single quotes inside Beschreibung stand for one literal quote; C#
        /// verbatim strings leave them untouched. If no row has that I3D, the UPDATE changes
        /// nothing and raises no error.
        /// </summary>
        private const string _renameRight =
                        @"
UPDATE SR
SET SR.Text = 'Zeiten bearbeiten - Nur eigene Zeiten bearbeiten',
SR.Beschreibung = 'Schränkt das Recht ''Zeiten bearbeiten - Nur eigene Zeiten bearbeiten'' auf die eigenen Zeiten ein.'
FROM Sichrech SR
WHERE I3D = 20400311";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _renameRight;
        }
    }
}
