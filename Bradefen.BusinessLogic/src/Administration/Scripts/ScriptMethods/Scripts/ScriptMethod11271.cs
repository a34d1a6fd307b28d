/*
 * Script 11271 creates five mail templates of the Documents kind through ExecuteScript. For each
 * reminder setting it builds two SELECT strings with GetText and GetLargeText and stores them in
 * two reused local variables. It then passes them to ScriptHelpers.InsertMailTemplate with a local
 * number from 1 to 5. Nothing is read from the database in this class, because the helper receives
 * the queries, and the calls are awaited one at a time on the same session.
 */
using System;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.Common;
using Bradefen.Data.Entities;
using Bradefen.DAO;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Settings;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    /// <summary>
    /// Creates document reminder mail templates. Each one takes its subject from ValueText and its
    /// body from ValueLargeText of the same ApplicationSettings row.
    /// </summary>
    internal class ScriptMethod11271 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get { return 11271; }
        }

        public override Version ApplicationVersion
        {
            get { return new Version(2, 0, 2204, 0); }
        }

        public override ScriptMethodKind MethodKind
        {
            get { return ScriptMethodKind.TableManipulation; }
        }

        public override ScriptCollectionSource ScriptCollection
        {
            get { return ScriptCollectionSource.SQLScriptCollection4; }
        }

        public async override Task<Result> ExecuteScript(DAOSession session)
        {
            // One setting id supplies both the subject and the text: GetText and GetLargeText read
            // different columns of the same row.
            string subjectLocation = GetText(ApplicationSettingID.EmailReminderSubjectDelegationHeader);
            string textLocation = GetLargeText(ApplicationSettingID.EmailReminderSubjectDelegationHeader);

            // Document templates are numbered through localTempalteTextModuleID 1 to 5, in the
            // order of the settings read here.
            await ScriptHelpers.InsertMailTemplate(session,
                subjectLocation, textLocation, BradefenObjectKindNumeric.Documents, localTempalteTextModuleID: 1);

            // Both locals are reassigned before every call. Leaving one out would hand the helper
            // the previous setting's query and give a template the wrong subject or text.
            subjectLocation = GetText(ApplicationSettingID.EmailReminderSubjectResubmissionHeader);
            textLocation = GetLargeText(ApplicationSettingID.EmailReminderSubjectResubmissionHeader);

            await ScriptHelpers.InsertMailTemplate(session,
                subjectLocation, textLocation, BradefenObjectKindNumeric.Documents, localTempalteTextModuleID: 2);

            subjectLocation = GetText(ApplicationSettingID.EmailReminderSubjectAcceptanceHeader);
            textLocation = GetLargeText(ApplicationSettingID.EmailReminderSubjectAcceptanceHeader);

            await ScriptHelpers.InsertMailTemplate(session,
                subjectLocation, textLocation, BradefenObjectKindNumeric.Documents, localTempalteTextModuleID: 3);

            subjectLocation = GetText(ApplicationSettingID.EmailReminderSubjectEndOfDelegationHeader);
            textLocation = GetLargeText(ApplicationSettingID.EmailReminderSubjectEndOfDelegationHeader);

            await ScriptHelpers.InsertMailTemplate(session,
                subjectLocation, textLocation, BradefenObjectKindNumeric.Documents, localTempalteTextModuleID: 4);

            subjectLocation = GetText(ApplicationSettingID.EmailReminderSubjectDelegationForChangeHeader);
            textLocation = GetLargeText(ApplicationSettingID.EmailReminderSubjectDelegationForChangeHeader);

            await ScriptHelpers.InsertMailTemplate(session,
                subjectLocation, textLocation, BradefenObjectKindNumeric.Documents, localTempalteTextModuleID: 5);

            // The value returned by the five helper calls, if any, is not examined. An exception
            // from one of them ends the method before the later templates are created.
            return Result.AsSuccess();
        }

        /// <summary>
        /// Returns a query for the short ValueText column, which supplies the subject. The enum's
        /// int value is inlined, so setting 42 gives WHERE I3D = 42.
        /// </summary>
        private string GetText(ApplicationSettingID settingsConst)
        {
            return $@"SELECT ValueText FROM ApplicationSettings WHERE I3D = {(int)settingsConst}";
        }

        /// <summary>
        /// This method is identical to GetText except for the column it selects: ValueLargeText,
        /// which supplies the template body for the same setting row.
        /// </summary>
        private string GetLargeText(ApplicationSettingID settingsConst)
        {
            return $@"SELECT ValueLargeText FROM ApplicationSettings WHERE I3D = {(int)settingsConst}";
        }
    }
}
