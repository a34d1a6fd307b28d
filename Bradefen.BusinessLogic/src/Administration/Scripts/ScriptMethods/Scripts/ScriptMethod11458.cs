/*
 * Moves the four contact columns Ansprechpartner1 to 4 of CRMProjekt to new contact ids: zeros
 * become NULL first, then each value that matches an AccountAddressContacts.OldReferenceI3D is
 * replaced by that row's I3D.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11458 : BaseScriptMethod
    {
        /// <summary>
        /// This runs first so that a 0 cannot match an OldReferenceI3D of 0 in the next query, and
        /// NULL never satisfies the inner join.
        /// </summary>
        private const string _updateTableFixZeroToNull = @"
Update CRMProjekt SET Ansprechpartner1 = NULL WHERE Ansprechpartner1 = 0
Update CRMProjekt SET Ansprechpartner2 = NULL WHERE Ansprechpartner2 = 0
Update CRMProjekt SET Ansprechpartner3 = NULL WHERE Ansprechpartner3 = 0
Update CRMProjekt SET Ansprechpartner4 = NULL WHERE Ansprechpartner4 = 0";

        /// <summary>
        /// Example: Ansprechpartner2 = 57, with a contact row whose OldReferenceI3D is 57 and I3D
        /// is 812, becomes 812; a value with no matching row keeps its old number.
        /// </summary>
        private const string _updateTableSetNewReference = @"
Update CP 
SET CP.Ansprechpartner1 = AC.I3D
FROM CRMProjekt CP
   INNER JOIN AccountAddressContacts AC ON AC.OldReferenceI3D = CP.Ansprechpartner1

Update CP 
SET CP.Ansprechpartner2 = AC.I3D
FROM CRMProjekt CP
   INNER JOIN AccountAddressContacts AC ON AC.OldReferenceI3D = CP.Ansprechpartner2

Update CP 
SET CP.Ansprechpartner3 = AC.I3D
FROM CRMProjekt CP
   INNER JOIN AccountAddressContacts AC ON AC.OldReferenceI3D = CP.Ansprechpartner3

Update CP 
SET CP.Ansprechpartner4 = AC.I3D
FROM CRMProjekt CP
   INNER JOIN AccountAddressContacts AC ON AC.OldReferenceI3D = CP.Ansprechpartner4
";
        public override System.Version ApplicationVersion => new(2, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _updateTableFixZeroToNull;
            yield return _updateTableSetNewReference;
        }
    }
}
