/*
 * Supplies step 10930, which lists three script names in a fixed order. The constant metadata are
 * version 2.0.2008.0, the TableManipulation kind and SQLScriptCollection4.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10930 : BaseScriptMethod
    {
        public override int ScriptNumber => 10930;

        public override Version ApplicationVersion
        {
            get
            {
                return new Version(2, 0, 2008, 0);
            }
        }

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection
        {
            get
            {
                return ScriptCollectionSource.SQLScriptCollection4;
            }
        }

        /// <summary>
        /// The three names are enumerated in the order written. Moving a line changes the order in
        /// which a consumer receives them.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddEmployeeI3DToMailRecipients";
            yield return "AddSendSeparateEmailsToReportServer";
            yield return "AddReportGroupParameter";
        }
    }
}
