/*
 * Creates the ActivatedAuthlogicsUser table with an nvarchar(256) UserSid and an int CustomerI3D
 * through AddTableWithLongIdentifierIfNotExists. It then yields three single-column indexes on
 * that table.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    class ScriptMethod50773 : BaseScriptMethod
    {
        public override Version ApplicationVersion
        {
            get { return new Version(11, 0, 2308); }
        }

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddTableWithLongIdentifierIfNotExists("ActivatedAuthlogicsUser", ("UserSid", "nvarchar(256)", false, string.Empty), ("CustomerI3D", "int", false, string.Empty));

            // I3D is not among the columns passed to the table step, so the helper has to supply
            // it. This index and the two below need the table statement to have run first.
            yield return ScriptHelpers.AddIndexIfNotExists("ActivatedAuthlogicsUser", "IX_ActivatedAuthlogicsUser_I3D", new List<(string, OrderDirection?)>() { ("I3D", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("ActivatedAuthlogicsUser", "IX_ActivatedAuthlogicsUser_UserSid", new List<(string, OrderDirection?)>() { ("UserSid", null) });
            yield return ScriptHelpers.AddIndexIfNotExists("ActivatedAuthlogicsUser", "IX_ActivatedAuthlogicsUser_CustomerI3D", new List<(string, OrderDirection?)>() { ("CustomerI3D", null) });

        }
    }
}
