/*
 * Passes the cvw_ArticleSearch view with the View kind, SQLScriptCollection1 and script number
 * 10088 to CreateSpecialObjectAlterIfExists under version 2.0.15.1. Whatever Result comes back is
 * returned without a status check.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10088 : IScriptMethod
    {
        public int ScriptNumber => 10088;
        public Version ApplicationVersion => new(2, 0, 15, 1);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // View - cvw_ArticleSearch
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_ArticleSearch");
        }
    }
}
