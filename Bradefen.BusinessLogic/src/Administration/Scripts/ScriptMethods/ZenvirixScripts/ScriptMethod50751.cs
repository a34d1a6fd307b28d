/*
 * Yields two right registrations in order, both with categoryRight and isActive true and with
 * German display texts. The first is 20800131 under parent 20800117, the same parent as right
 * 20800118 from ScriptMethod50742.
 */
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50751 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(11, 0, 2304, 0);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddRightIfNotExists(
                rightNumber: 20800131,
                parentRightNumber: 20800117,
                name: "Wiederherstellen erlauben",
                description: "Beinhaltet das Recht um Backups wiederherzustellen",
                categoryRight: true,
                isActive: true
            );

            // This right, 20800132, hangs under parent 20800026, so it sits in a different branch
            // of the right hierarchy than the first one.
            yield return ScriptHelpers.AddRightIfNotExists(
                rightNumber: 20800132,
                parentRightNumber: 20800026,
                name: "RMM Agent herunterladen",
                description: "Beinhaltet das Recht zum Erstellen eines RMM Agent Installers",
                categoryRight: true,
                isActive: true
            );
        }
    }
}
