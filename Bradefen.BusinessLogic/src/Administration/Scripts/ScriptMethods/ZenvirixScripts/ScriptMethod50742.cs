/*
 * Yields one statement that registers right 20800118 under parent right 20800117, with a German
 * display name and description and with categoryRight and isActive both true. ScriptMethod50751
 * later adds right 20800131 under the same parent.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50742 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(
                rightNumber: 20800118,
                parentRightNumber: 20800117,
                name: "Anmeldedaten anzeigen",
                description: "Beinhaltet das Recht um sich über das RMM Backup Management Anmeldedaten anzeigen zu lassen",
                categoryRight: true,
                isActive: true
            );
        }
    }
}
