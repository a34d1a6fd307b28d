/*
 * Adds an int CategoryI3D column to the ArticleWorkItems table, which is the only statement this
 * script yields.
 */
#region using
using System;
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
#endregion

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11209 : BaseScriptMethod
    {
        #region properties

        /// <summary>
        /// Shares application version 2.0.2202 and SQLScriptCollection4 with the other scripts
        /// numbered 11205 to 11211.
        /// </summary>
        public override int ScriptNumber => 11209;

        public override Version ApplicationVersion => new(2, 0, 2202);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        #endregion
        #region methods

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return ScriptHelpers.AddColumnIfNotExists("ArticleWorkItems", "CategoryI3D", "int");
        }

        #endregion
    }
}
