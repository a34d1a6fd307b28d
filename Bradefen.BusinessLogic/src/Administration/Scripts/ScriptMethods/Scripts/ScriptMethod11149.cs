/*
 * Adds creation and change columns, each with an id, a date and a version, as system-data script
 * 11149. There are six on dbo.Directorys, and only the two version columns on dbo.Documents. All
 * eight are nullable with no default, so existing rows get NULL in each one. Each statement is
 * independent and is yielded in the order written.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11149 : BaseScriptMethod
    {
        public override int ScriptNumber => 11149;

        public override Version ApplicationVersion => new(2, 0, 2110, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // The creation trio uses int for the id, datetime2 for the date and varchar(20) for
            // the version.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Directorys", "CreatedBy", "int", true);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Directorys", "CreatedDate", "datetime2", true);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Directorys", "CreatedVersion", "varchar(20)", true);

            // The change columns mirror the creation trio in name pattern and type.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Directorys", "ChangedBy", "int", true);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Directorys", "ChangedDate", "datetime2", true);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Directorys", "ChangedVersion", "varchar(20)", true);

            // A version string such as 2.0.2110.0 needs 10 of the 20 characters these columns
            // allow.
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Documents", "CreatedVersion", "varchar(20)", true);
            yield return ScriptHelpers.AddColumnIfNotExists("dbo", "Documents", "ChangedVersion", "varchar(20)", true);
        }
    }
}
