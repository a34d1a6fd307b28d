/*
 * Yields, in order, the SQL for script 50682: one bit column on the push notification token table,
 * then six bit columns on the mobile push settings table. GetSqlQueries is an iterator, so each
 * helper call runs only when the caller's enumeration reaches it. If the caller stops enumerating
 * early, the later statements are never built.
 */
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    internal class ScriptMethod50682 : BaseScriptMethod
    {
        public override int ScriptNumber => 50682;
        public override Version ApplicationVersion => new Version(2, 0, 2204, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollectionMonitoring3;
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "ZenvirixMobilePhonePushNotificationTokens", "UseFor2FA", "bit", false, "0");

            // Adding values: Adviser 1-6
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MonCheckNotificationMobilePushSettings", "Adviser1", "bit", false, "1");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MonCheckNotificationMobilePushSettings", "Adviser2", "bit", false, "1");
            // From Adviser3 on, the last argument is "0" instead of the "1" used for Adviser1 and
            // Adviser2. The six calls otherwise differ only in column name, so keep this split
            // when changing them.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MonCheckNotificationMobilePushSettings", "Adviser3", "bit", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MonCheckNotificationMobilePushSettings", "Adviser4", "bit", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MonCheckNotificationMobilePushSettings", "Adviser5", "bit", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "MonCheckNotificationMobilePushSettings", "Adviser6", "bit", false, "0");
        }
    }
}
