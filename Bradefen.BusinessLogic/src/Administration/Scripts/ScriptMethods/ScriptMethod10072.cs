/*
 * Hands the cvw_ArticleSearch view to CreateSpecialObjectAlterIfExists with the View kind,
 * SQLScriptCollection1 and script number 10072, under version 2.0.14.7. Whatever Result the helper
 * produces, success or not, is returned to the caller directly.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    internal class ScriptMethod10072 : IScriptMethod
    {
        public int ScriptNumber => 10072;
        public Version ApplicationVersion => new(2, 0, 14, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // View - cvw_ArticleSearch
            return await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "cvw_ArticleSearch");
        }
    }
}
