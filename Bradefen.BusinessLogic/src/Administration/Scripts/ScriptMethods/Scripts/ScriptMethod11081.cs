/*
 * Inserts the report group 'Projektmanagement' with I3D 503 under parent group 1, together with
 * its two parameters, as system data. The whole insert is skipped when a group with the same
 * ReportGroupGuid already exists.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11081 : BaseScriptMethod
    {
        public override int ScriptNumber => 11081;

        public override System.Version ApplicationVersion => new System.Version(2, 0, 2105, 0);

        public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        public override IEnumerable<string> GetSqlQueries()
        {
            yield return _addReportGroup;
        }

        /// <summary>
        /// The group row and both parameter rows carry explicit I3D values. Both parameters point
        /// at ReportGroupI3D 503, so these numbers must stay in step with the group row.
        /// </summary>
        private const string _addReportGroup = @"
IF NOT EXISTS
(
	SELECT * FROM dbo.ReportGroups
	WHERE ReportGroupGuid = '3C498AF6-D438-4CDB-B0A7-CCC9D36F3CF8'
)
BEGIN

	INSERT INTO dbo.ReportGroups (I3D, Name, ReportGroupGuid, ParentGroupI3D, PDFExportActive, Status)
	VALUES (503, 'Projektmanagement', '3C498AF6-D438-4CDB-B0A7-CCC9D36F3CF8', 1, 0, 1)

	INSERT INTO dbo.ReportGroupParameters (I3D, ReportGroupI3D, Name, ShortName, Value)
	VALUES (50019, 503, 'ProjektI3D', '@ProjectHelpdeskI3D', '0'),
		   (50020, 503, 'Zeit-BearbeiterI3D', '@ZeitPersonalI3D', '0')
END
        ";
    }
}
