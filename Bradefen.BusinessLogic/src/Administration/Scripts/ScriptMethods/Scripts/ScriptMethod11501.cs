/*
 * Updates the stored description of one right in Sichrech. The row is found by the integer value
 * of SystemRight.SHOW_CRM_DETAILS, and the statement is returned as a single script for version
 * 2.0.2307.0.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Rights;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11501 : BaseScriptMethod
    {
        /// <summary>
        /// The enum value is interpolated twice, and doubled single quotes escape the quotes inside
        /// the text. If no matching row exists, nothing changes.
        /// </summary>
        private string _alterDescriptionOfSHOW_CRM_DETAILS =
            $@"
IF EXISTS (SELECT * FROM Sichrech WHERE I3D = {(int)SystemRight.SHOW_CRM_DETAILS}) BEGIN
     UPDATE SICHRECH SET Beschreibung = 'Dieses Recht wird benötigt, damit der Reiter/Tab ''Artikel'' im Adressstamm beim Kunden sichtbar wird.' WHERE I3D = {(int)SystemRight.SHOW_CRM_DETAILS}
END";

        public override Version ApplicationVersion { get; } = new Version(2, 0, 2307, 00);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _alterDescriptionOfSHOW_CRM_DETAILS;
        }
    }
}
