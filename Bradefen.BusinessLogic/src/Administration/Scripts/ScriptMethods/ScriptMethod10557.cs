/*
 * Declares step 10557 in SQLScriptCollection3 with four view names and no statements. Order items
 * and delivery list items each come with their Versions view.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10557 : BaseScriptMethod
    {
        public override int ScriptNumber => 10557;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1809, 9);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// GetScripts is not overridden, so BaseScriptMethod supplies the statement list. The four
        /// names are yielded as two base/Versions pairs.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "OrderItems";
            yield return "OrderItemVersions";
            yield return "DeliveryListItems";
            yield return "DeliveryListItemVersions";
        }
    }
}
