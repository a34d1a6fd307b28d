/*
 * Declares script 10965 for version 2.0.2011.0, a SystemData step in SQLScriptCollection4. Its
 * GetScripts override supplies two statement names.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10965 : BaseScriptMethod
    {
        public override int ScriptNumber => 10965;
        public override Version ApplicationVersion => new Version(2, 0, 2011, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;
        /// <summary>
        /// The yields run in sequence, so the required-document-types name always precedes the
        /// duration name for any caller that enumerates the sequence.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddRequiredDocumentTypesToTicketPattern";
            yield return "AddDurationInDaysToTicketPattern";
        }
    }
}
