/*
 * Prepares the checklist tables in two steps. It first sets CategoryKind to 1 on
 * RBChecklistVirtualObjectCategory rows that are workplan template parents or that have no kind.
 * It then adds nullable BradefenChecklistI3D columns to TaskManagementActionChecklist and
 * TicketPatternRBChecklistWorkplans, and a nullable OldReferenceChecklistI3D column to
 * BradefenChecklists. GetSqlQueries yields the four statements in that order.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    // ADD RBChecklist, BradefenChecklist Features
    // With regard to the remarks regarding locks when executing update scripts, no views or joined tables are used in the update statements.
    internal class ScriptMethod11058 : BaseScriptMethod
    {
        public override int ScriptNumber => 11058;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 2103, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// A row qualifies if it is the TemplateParentI3D of a workplan with TemplateParentType 1,
        /// or if its CategoryKind is null. For example, such a template parent with CategoryKind 2
        /// is overwritten to 1. The update has no guard, but repeating it gives the same result.
        /// </summary>
        string _setCategoryKind = @"Update RBChecklistVirtualObjectCategory SET CategoryKind = 1 Where I3D IN (Select TemplateParentI3D from RBChecklistWorkplans WHERE TemplateParentType = 1) OR CategoryKind is null";

        /// <summary>
        /// Each ALTER in this file first checks INFORMATION_SCHEMA.COLUMNS for the dbo table, so
        /// reruns skip columns that already exist. New columns are nullable, so rows already
        /// present hold NULL.
        /// </summary>
        string _taskManagmentAssigments = @"
                                
                                IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'BradefenChecklistI3D' AND C.TABLE_NAME = 'TaskManagementActionChecklist' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN
	                                ALTER TABLE TaskManagementActionChecklist
	                                ADD BradefenChecklistI3D INT NULL
                                END";

        string _ticketPattern = @"
                                IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'BradefenChecklistI3D' AND C.TABLE_NAME = 'TicketPatternRBChecklistWorkplans' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN
	                                ALTER TABLE TicketPatternRBChecklistWorkplans
	                                ADD BradefenChecklistI3D INT NULL
                                END";

        string _oldReferenceChecklist = @"
                                IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS C WHERE C.COLUMN_NAME = 'OldReferenceChecklistI3D' AND C.TABLE_NAME = 'BradefenChecklists' AND C.TABLE_SCHEMA = 'dbo')
                                BEGIN
	                                ALTER TABLE BradefenChecklists
	                                ADD OldReferenceChecklistI3D INT NULL
                                END";

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _setCategoryKind;
            yield return _taskManagmentAssigments;
            yield return _ticketPattern;
            yield return _oldReferenceChecklist;
        }

    }
}
