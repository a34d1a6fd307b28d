/*
 * Yields three SQL batches, versioned 11.0.2505, that each remove one named trigger only when
 * sys.triggers still lists it, so a rerun finds nothing and leaves the database unchanged.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50859 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new(11, 0, 2505);

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return DropTriggerIfExists("tri_AccountAddresses_PreventAccountI3DChanges");
            yield return DropTriggerIfExists("tri_AccountTypeToAccounts_PreventDeleteOfSystemData");
            yield return DropTriggerIfExists("triReportsDel");
        }

        /// <summary>
        /// The name is inserted unescaped into both the quoted check and the bracketed DROP.
        /// </summary>
        private static string DropTriggerIfExists(string triggerName) =>
            $@"IF EXISTS (SELECT * FROM sys.triggers t WHERE t.name = '{triggerName}')
    DROP TRIGGER [dbo].[{triggerName}]";
    }
}
