/*
 * Adds two columns to MailVorlagen, a bit flag IsPersonalMailTemplate and an INT AccountI3D, in
 * one table-manipulation script of the fourth collection.
 */
using System;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Table and View creation
    /// </summary>
    internal class ScriptMethod11318 : BaseScriptMethod
    {
        public override Version ApplicationVersion => new Version(2, 0, 2210, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The flag is passed false with "0" as the trailing argument. AccountI3D is passed
            // true and gets no such argument.
            yield return ScriptHelpers.AddColumnIfNotExists("MailVorlagen", "IsPersonalMailTemplate", "bit", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("MailVorlagen", "AccountI3D", "INT", true);
        }
    }
}
