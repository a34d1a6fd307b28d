/*
 * Links each ProductLifecycleInformations row to a contact by going from its invoice to that
 * invoice's person, then to the AccountAddressContacts row whose OldReferenceI3D is that person.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11469 : BaseScriptMethod
    {
        /// <summary>
        /// The inner joins leave rows with no matching invoice, person or contact unchanged. The
        /// WHERE clause skips rows that already hold the matched contact.
        /// </summary>
        private const string _upadtePLMContactPerson = @"
UPDATE l SET AccountAddressContactI3D = aac.I3D
FROM ProductLifecycleInformations l
INNER JOIN rechkopf rk ON rk.I3D = l.InvoiceI3D
INNER JOIN personen p ON p.I3D = rk.PersonID
INNER JOIN AccountAddressContacts aac ON aac.OldReferenceI3D = p.I3D
WHERE l.AccountAddressContactI3D IS NULL OR l.AccountAddressContactI3D <> aac.I3D";

        public override Version ApplicationVersion => new(2, 0, 2306, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _upadtePLMContactPerson;
        }
    }
}
