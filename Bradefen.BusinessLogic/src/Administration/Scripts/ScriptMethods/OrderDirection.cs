/*
 * Sort directions whose Description holds the SQL keyword text.
 */
using System.ComponentModel;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

public enum OrderDirection
{
	[Description("ASC")] ASC,
	[Description("DESC")] DESC
}
