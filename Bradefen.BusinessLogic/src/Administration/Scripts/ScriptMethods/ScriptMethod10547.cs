/*
 * Declares step 10547 in SQLScriptCollection3 with three statement names about campaign
 * participant contact persons.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10547 : BaseScriptMethod
    {
        public override int ScriptNumber => 10547;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1807, 20);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Yield order: the column addition, then InsertCampaignI3Ds, then AddContstraint. GetViews
        /// is left to the base class.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddCampaignI3DToCampaignParticipantContactPerson";
            yield return "InsertCampaignI3Ds";
            yield return "AddContstraint";
        }
    }
}
