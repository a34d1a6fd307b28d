/*
 * Declares script step 10572, a TableManipulation entry in SQLScriptCollection3 with one long
 * script name from GetScripts.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10572 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10572;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 16);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The name contains SupplierReceiptDocumentsToSupplierBookings, which step 10570 lists
            // under a Create name with a lower ScriptNumber.
            yield return "AddColumnDocumentToBookingAssignmentKindToSupplierReceiptDocumentsToSupplierBookings";
        }
    }
}
