using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    class ScriptMethod11026 : BaseScriptMethod
    {
        /// <summary>
        /// sys.indexes is searched by index name alone, across all tables, so an index with the
        /// same name on a different table also skips creation. In the first index ObjectArt is the
        /// leading key column, so the index can also serve queries that filter on ObjectArt without
        /// ObjectI3D.
        /// </summary>
        private const string _addIndexToAudit = @"
        IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'IX_WorkflowProcess_WorkflowObject')
        BEGIN 
	        CREATE NONCLUSTERED INDEX IX_WorkflowProcess_WorkflowObject ON dbo.WorkflowProzess (ObjectArt, ObjectI3D); -- ObjectI3D is nullable, so we build the index first by art
        END

        IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'IX_WorkflowBaustein_WorkflowProcessI3D')
        BEGIN 
	        CREATE NONCLUSTERED INDEX IX_WorkflowBaustein_WorkflowProcessI3D ON dbo.WorkflowBaustein (WorkflowProcessI3D);
        END

        IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'IX_WorkflowBausteinZuordnung_WorkflowProcessI3D')
        BEGIN 
	        CREATE NONCLUSTERED INDEX IX_WorkflowBausteinZuordnung_WorkflowProcessI3D ON dbo.WorkflowBausteinZuordnung (WorkflowProcessI3D);
        END

        IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'IX_WorkflowBausteinParameter_WorkflowBausteinI3D')
        BEGIN 
	        CREATE NONCLUSTERED INDEX IX_WorkflowBausteinParameter_WorkflowBausteinI3D ON dbo.WorkflowBausteinParameter (WorkflowBausteinI3D);
        END

        IF NOT EXISTS (SELECT * FROM sys.indexes i WHERE i.name = 'IX_SurveyProcessProperties_SurveyI3D')
        BEGIN 
	        CREATE NONCLUSTERED INDEX IX_SurveyProcessProperties_SurveyI3D ON dbo.SurveyProcessProperties (SurveyI3D);
        END
        ";

        public override int ScriptNumber => 11026;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2102, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            // All five guarded CREATE statements travel in this one string rather than as separate
            // yielded queries.
            yield return _addIndexToAudit;
        }
    }
}
