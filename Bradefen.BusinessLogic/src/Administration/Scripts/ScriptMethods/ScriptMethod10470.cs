using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

[BradefenScript(10470, new[] { "2.0.34.23" })]
[ScriptMethod(ScriptMethodKind.TableManipulation)]
internal class ScriptMethod10470 : IScriptMethod
{
	/// <inheritdoc />
	public int ScriptNumber => 10470;

	/// <inheritdoc />
	public Version ApplicationVersion => new Version(2, 0, 34, 23);

	/// <inheritdoc />
	public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    /// <inheritdoc />
	public async Task<Result> ExecuteScript(DAOSession session)
	{
		// The views are handled in the order listed, crawler overview first.
		var viewList = new[]
		{
			"cvw_AssetManagementDeviceCrawlerOverview",
			"cvw_AssetManagementDeviceOverview"
		};
		foreach(string viewName in viewList)
		{
			Result result;
			result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, SqlStatements.ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, viewName);
			// A failure on the first view returns at once, so the second is never attempted;
			// success is reported only after both calls pass.
			if(result.Status == ResultStatus.Error)
			{
				return result;
			}
		}

		return Result.AsSuccess();
	}
}
