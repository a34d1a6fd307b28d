/*
 * Declares step 10560 in SQLScriptCollection3 with two statements about helpdesk timer item
 * references.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10560 : BaseScriptMethod
    {
        public override int ScriptNumber => 10560;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1809, 12);
        /// <summary>
        /// SystemData here, whereas every other step in this set reports TableManipulation.
        /// </summary>
        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// The delivery list fix is yielded before the invoice fix. GetViews comes from
        /// BaseScriptMethod.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "FixDeliveryListItemI3DOnHelpdeskTimer";
            yield return "FixInvoiceItemI3DOnHelpdeskTimer";
        }
    }
}
