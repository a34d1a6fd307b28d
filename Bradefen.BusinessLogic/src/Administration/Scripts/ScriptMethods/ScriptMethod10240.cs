/*
 * Runs ten named statements from the second script collection in list order under script number
 * 10240, pairing each AngKopf, AufKopf, LiefKopf, AbholKopf and GutKopf name with its Versions
 * counterpart.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10240 : IScriptMethod
{
    public int ScriptNumber => 10240;
    public System.Version ApplicationVersion => new(2, 0, 26, 4);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // Each base name is listed directly before its Versions name, so the pair is processed
        // back to back.
        var lstFunctions = new List<string>
        {
            "AddVertragsI3DToAngKopf",
            "AddVertragsI3DToAngKopfVersions",
            "AddVertragsI3DToAufKopf",
            "AddVertragsI3DToAufKopfVersions",
            "AddVertragsI3DToLiefKopf",
            "AddVertragsI3DToLiefKopfVersions",
            "AddVertragsI3DToAbholKopf",
            "AddVertragsI3DToAbholKopfVersions",
            "AddVertragsI3DToGutKopf",
            "AddVertragsI3DToGutKopfVersions"
        };

        foreach (var strFunction in lstFunctions)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strFunction);
            // The first Error ends the run and is returned; earlier statements that already ran
            // are not undone here.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}
