/*
 * Registers script 10594 as a table-manipulation step for application version 2.0.1809.28, drawn
 * from SQLScriptCollection3, and hands its base class seven script names for the MyDay work-item
 * tables.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10594 : BaseScriptMethod
{
    public override int ScriptNumber => 10594;
    public override Version ApplicationVersion => new Version(2, 0, 1809, 28);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
    public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;
    /// <summary>
    /// The names are yielded lazily in this order, so the three Create scripts come before the four
    /// that add or remove columns.
    /// </summary>
    public override IEnumerable<string> GetScripts()
    {
        yield return "CreateMyDayWorkItemComments";
        yield return "CreateMyDayWorkItemFollowers";
        yield return "CreateMyDayWorkItemReactions";
        yield return "AddShowInTimelineToMyDayWorkItems";
        yield return "RemoveCommentRTFFromMyDayWorkItems";
        yield return "AddLastEditedToMyDayWorkItems";
        yield return "AddDescriptionRTFToMyDayWorkItems";
    }
}
