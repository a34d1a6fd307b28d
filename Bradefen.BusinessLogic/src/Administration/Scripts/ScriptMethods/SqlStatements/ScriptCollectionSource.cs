/*
 * Sources of SQL script collections, four general and three monitoring ones, implicitly numbered
 * from 0 in declaration order.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

enum ScriptCollectionSource
{
	SQLScriptCollection1,
	SQLScriptCollection2,
	SQLScriptCollection3,
	SQLScriptCollection4,
	SQLScriptCollectionMonitoring1,
	SQLScriptCollectionMonitoring2,
	SQLScriptCollectionMonitoring3
}
