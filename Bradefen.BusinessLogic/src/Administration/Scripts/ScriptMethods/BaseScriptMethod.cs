using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using NLog;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

/// <summary>
/// Base of the update steps that are described by their statements: named statements of the script collection,
/// plain SQL queries and the special objects (functions, views, procedures, triggers) that are created or altered.
/// </summary>
internal abstract class BaseScriptMethod : IScriptMethod
{
	private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

	/// <summary>
	/// The step number; by default the number at the end of the class name (ScriptMethod11377 is step 11377).
	/// </summary>
	public virtual int ScriptNumber => int.Parse(new string(GetType().Name.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray()));

	public abstract Version ApplicationVersion { get; }

	public virtual ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

	/// <summary>
	/// The collection the named statements of GetScripts and the special objects are taken from.
	/// </summary>
	public virtual ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection1;

	/// <summary>
	/// Names of statements of the script collection, run first.
	/// </summary>
	public virtual IEnumerable<string> GetScripts() => [];

	/// <summary>
	/// Plain SQL, run after the named statements.
	/// </summary>
	public virtual IEnumerable<string> GetSqlQueries() => [];

	public virtual IEnumerable<string> GetScalarFunctions() => [];

	public virtual IEnumerable<string> GetTableFunctions() => [];

	public virtual IEnumerable<string> GetViews() => [];

	public virtual IEnumerable<string> GetStoredProcedures() => [];

	public virtual IEnumerable<string> GetTriggers() => [];

	/// <summary>
	/// Runs the named statements, the queries and then the special objects in the order functions, views,
	/// procedures, triggers. The first failure ends the step and is returned.
	/// </summary>
	public virtual async Task<Result> ExecuteScript(DAOSession session)
	{
		var rowsAffected = 0;
		foreach (var name in GetScripts())
		{
			var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollection, ScriptNumber, name);
			if (result.Status == ResultStatus.Error)
			{
				OnError(result);
				return result;
			}
			rowsAffected += result.Data;
		}

		foreach (var sql in GetSqlQueries())
		{
			var result = await session.Advanced.RawSqlAccess.ExecuteNonQuery(sql);
			if (result.Status == ResultStatus.Error)
			{
				OnError(result);
				return result;
			}
			rowsAffected += result.Data;
		}

		var specialObjects = new (ScriptSpecialObjects Kind, IEnumerable<string> Names)[]
		{
			(ScriptSpecialObjects.ScalarFunction, GetScalarFunctions()),
			(ScriptSpecialObjects.TableFunction, GetTableFunctions()),
			(ScriptSpecialObjects.View, GetViews()),
			(ScriptSpecialObjects.StoredProcedure, GetStoredProcedures()),
			(ScriptSpecialObjects.Trigger, GetTriggers())
		};
		foreach (var (kind, names) in specialObjects)
		{
			foreach (var name in names)
			{
				var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, kind, ScriptCollection, ScriptNumber, name);
				if (result.Status == ResultStatus.Error)
				{
					OnError(result);
					return result;
				}
				rowsAffected += result.Data;
			}
		}

		OnSuccess(rowsAffected);
		return Result.AsSuccess();
	}

	public virtual void OnError(Result result)
	{
		Logger.Error(result.Error, $"Script {ScriptNumber} failed: {result.Message}");
	}

	public virtual void OnSuccess(int rowsAffected)
	{
		Logger.Info($"Script {ScriptNumber} executed, {rowsAffected} rows affected.");
	}
}
