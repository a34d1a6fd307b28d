/*
 * Rebuilds the cvw_TicketEditors view so each ticket editor row carries its ticket number and
 * employee details. GetSqlQueries yields the one stored ALTER VIEW statement, which runs under
 * script number 11021 for application version 2.0.2102.0.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Version = System.Version;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11021 : BaseScriptMethod
    {
        /// <summary>
        /// Rebuilds cvw_TicketEditors. Both joins are inner, so an editor row whose ticket or
        /// employee no longer exists is dropped from the view.
        /// </summary>
        private const string _fix_EmployeeFullName_in_cvw_TicketEditors = @"
ALTER VIEW [dbo].[cvw_TicketEditors]
AS
SELECT hb.I3D
	,hb.RequestI3D AS TicketI3D
	,hr.Nummer AS TicketNumber
	,hb.PersonalI3D AS EmployeeI3D
	,p.Vorname AS EmployeeFirstName
	,p.Name AS EmployeeLastName
	,p.KurzZeich AS EmployeeShortSign
	,ISNULL(p.Vorname, '') + ' ' + p.NAME + ' (' + p.KurzZeich + ')' AS EmployeeFullName
	,p.EMail AS EmployeeEMail
	,hb.PersonalTyp AS EmployeeType
	,hb.ToDoI3D AS TodoI3D
	,hb.IsAccepted
FROM dbo.hlpdsk_request_bearbeiter AS hb
INNER JOIN dbo.hlpdsk_requests AS hr ON hr.I3D = hb.RequestI3D
INNER JOIN dbo.Personal AS p ON p.I3D = hb.PersonalI3D
";

        public override int ScriptNumber => 11021;
        public override System.Version ApplicationVersion => new Version(2, 0, 2102, 0);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// ALTER VIEW replaces an existing view in place, so the view must already exist, and the
        /// column list in the statement becomes the full set callers see.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // In EmployeeFullName only the first name is wrapped in ISNULL, so a NULL first name
            // gives a leading space, as in ' Name (KZ)'. A NULL last name or short sign makes the
            // whole value NULL under default NULL concatenation.
            yield return _fix_EmployeeFullName_in_cvw_TicketEditors;
        }
    }
}
