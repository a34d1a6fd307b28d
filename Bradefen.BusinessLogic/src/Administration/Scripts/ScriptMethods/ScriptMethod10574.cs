/*
 * Declares script step 10574, a TableManipulation entry in SQLScriptCollection3 whose GetScripts
 * returns two script names.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10574 :
        BaseScriptMethod
    {
        public override int ScriptNumber => 10574;

        public override Version ApplicationVersion => new Version(2, 0, 1809, 17);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        public override IEnumerable<string> GetScripts()
        {
            // The names are yielded in this order, so a caller that walks the sequence meets the
            // Documents column script before CreateDocumentMetaInformations.
            yield return "AddColumnFlagsToDocuments";
            yield return "CreateDocumentMetaInformations";
        }
    }
}
