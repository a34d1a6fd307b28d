/*
 * Adds a nullable BradefenChecklistI3D column to TaskChecklistSuggestions and makes the workplan
 * reference columns of TicketPatternRBChecklistWorkplans, TaskManagementActionChecklist and
 * TaskChecklistSuggestions nullable. Each statement first checks INFORMATION_SCHEMA.COLUMNS for
 * the dbo table: it adds a column only when it is missing and alters a column only when it exists.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    // Add BradefenChecklistI3D to TaskChecklistSuggestions and remove not-null constraints for checklist workplan columns
    internal class ScriptMethod11064 : BaseScriptMethod
    {
        public override int ScriptNumber => 11064;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// This is the one statement guarded by NOT EXISTS, so reruns skip it once the column is
        /// present.
        /// </summary>
        string _taskChecklistSuggestions = @"
                                IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'BradefenChecklistI3D' AND C.TABLE_NAME = 'TaskChecklistSuggestions' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN
	                                ALTER TABLE TaskChecklistSuggestions
	                                ADD BradefenChecklistI3D INT NULL
                                END";

        /// <summary>
        /// Making RBChecklistWorkplanI3D nullable lets a ticket pattern row point to an
        /// BradefenChecklistI3D instead of a workplan.
        /// </summary>
        string _ticketPattern = @"
                                IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'RBChecklistWorkplanI3D' AND C.TABLE_NAME = 'TicketPatternRBChecklistWorkplans' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN
	                                ALTER TABLE TicketPatternRBChecklistWorkplans ALTER COLUMN RBChecklistWorkplanI3D INT NULL
                                END";

        /// <summary>
        /// ALTER COLUMN to INT NULL restates the column type as well as its nullability. Rerunning
        /// it on a column that is already a nullable INT leaves the column as it is, so the EXISTS
        /// guard only covers a missing column.
        /// </summary>
        string _ticketTasks = @"
                                IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'RBChecklistWorkplanI3D' AND C.TABLE_NAME = 'TaskManagementActionChecklist' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN
	                                ALTER TABLE TaskManagementActionChecklist ALTER COLUMN RBChecklistWorkplanI3D INT NULL
                                END";

        /// <summary>
        /// Same pattern as the two statements above. Once this runs, a suggestion row no longer
        /// needs a ChecklistWorkplanTemplateI3D value.
        /// </summary>
        string _taskChecklistSuggestionsWorkplan = @"
                                IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'ChecklistWorkplanTemplateI3D' AND C.TABLE_NAME = 'TaskChecklistSuggestions' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN
	                                ALTER TABLE TaskChecklistSuggestions ALTER COLUMN ChecklistWorkplanTemplateI3D INT NULL
                                END";

        /// <summary>
        /// The yield order differs from the field order, with the TaskChecklistSuggestions workplan
        /// change placed before TaskManagementActionChecklist. None of the four statements depends
        /// on another, so any order ends in the same schema.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _taskChecklistSuggestions;
            yield return _ticketPattern;
            yield return _taskChecklistSuggestionsWorkplan;
            yield return _ticketTasks;
        }
    }
}
