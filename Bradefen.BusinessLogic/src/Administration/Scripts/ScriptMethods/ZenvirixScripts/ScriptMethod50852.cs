/*
 * Yields one statement for application version 11.0.2505 through AddColumnIfNotExists for column
 * Channel, nvarchar(50), on RMMAgentUpdateGroups, with "dbo" passed first.
 */
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50852 : BaseScriptMethod
{
    public override int ScriptNumber => 50852;
    public override Version ApplicationVersion => new Version(11, 0, 2505);
    public override IEnumerable<string> GetSqlQueries()
    {
        // The default keeps its SQL quotes, 'Stable', so string defaults are passed as literal
        // text.
        yield return ScriptHelpers.AddColumnIfNotExists("dbo", 
            "RMMAgentUpdateGroups", 
            "Channel", 
            "nvarchar(50)", 
            false, 
            "'Stable'");
    }
}
