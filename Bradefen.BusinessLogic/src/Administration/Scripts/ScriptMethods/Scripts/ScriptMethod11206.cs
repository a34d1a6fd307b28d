/*
 * Adds a bit column KulanzWarengruppe to both the WAREN and UNTERWAREN tables through
 * ScriptHelpers.AddColumnIfNotExists.
 */
#region using
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
#endregion

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11206 : BaseScriptMethod
    {
        #region properties

        public override int ScriptNumber => 11206;

        public override Version ApplicationVersion => new(2, 0, 2202);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        #endregion
        #region methods

        public override IEnumerable<string> GetSqlQueries()
        {
            // Both calls use the same definition with the trailing arguments false and "0", so a
            // change to one must be mirrored in the other to keep the two tables alike.
            yield return ScriptHelpers.AddColumnIfNotExists("WAREN", "KulanzWarengruppe", "bit", false, "0");
            yield return ScriptHelpers.AddColumnIfNotExists("UNTERWAREN", "KulanzWarengruppe", "bit", false, "0");
        }

        #endregion
    }
}
