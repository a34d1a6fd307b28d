/*
 * Script 11269 works through ExecuteScript instead of yielding SQL, and creates fourteen mail
 * templates one after another on the same DAOSession. For each template it builds SELECT
 * statements with the two private query builders. It hands those strings, not the texts
 * themselves, to ScriptHelpers.InsertMailTemplate together with an object kind and a local number.
 * Eight Ticket templates take a subject and a body from Stammdat pairs, and six
 * HelpdeskTextModules templates take only a body from Textbaustein. Each call is awaited before
 * the next one starts.
 */
using System;
using System.Threading.Tasks;
using Bradefen.Data.Entities.TextModuleArea;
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
    /// Moves the helpdesk mail settings from Stammdat and the helpdesk text modules from
    /// Textbaustein into mail templates. Each template is identified by its object kind and local
    /// id.
    /// </summary>
    internal class ScriptMethod11269 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get { return 11269; }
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

        /// <summary>
        /// The value the helper returns, if any, is not inspected, and success is reported only
        /// after all fourteen awaits complete. An exception from any call leaves ExecuteScript
        /// before the remaining templates are inserted.
        /// </summary>
        public async override Task<Result> ExecuteScript(DAOSession session)
        {
            // Ticket templates take localTypeID 1 to 8 in this fixed order. Each number ties one
            // subject/body setting pair to its template, so renumbering would attach texts to the
            // wrong template.
            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskForwardingInternalEmailSubject),
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskForwardingInternalEmailBody),
                BradefenObjectKindNumeric.Ticket,
                localTypeID: 1);

            // This call has the same shape as the internal forwarding pair above: the Subject and
            // Body constants of one notification are passed together, subject first.
            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskForwardingExternalEmailSubject),
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskForwardingExternalEmailBody),
                BradefenObjectKindNumeric.Ticket,
                localTypeID: 2);

            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskClosingInternalEmailSubject),
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskClosingInternalEmailBody),
                BradefenObjectKindNumeric.Ticket,
                localTypeID: 3);

            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskClosingExternalEmailSubject),
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskClosingExternalEmailBody),
                BradefenObjectKindNumeric.Ticket,
                localTypeID: 4);

            // Templates 5 to 7 cover the customer, editor and other-recipient mails, and each
            // passes the matching Subject/Body constants of one recipient group.
            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskEMailForCustomerSubject),
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskEMailForCustomerBody),
                BradefenObjectKindNumeric.Ticket,
                localTypeID: 5);

            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskEMailForEditorSubject),
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskEMailForEditorBody),
                BradefenObjectKindNumeric.Ticket,
                localTypeID: 6);

            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskEMailForOthersSubject),
                GenerateAppSettingsSQL(AppSettingsConst.HelpdeskEMailForOthersBody),
                BradefenObjectKindNumeric.Ticket,
                localTypeID: 7);

            // The operation report pair has no Helpdesk prefix, yet it is still filed under the
            // Ticket kind as number 8.
            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(AppSettingsConst.OperationReportSubject),
                GenerateAppSettingsSQL(AppSettingsConst.OperationReportBody),
                BradefenObjectKindNumeric.Ticket,
                localTypeID: 8);

            // Text modules have no subject, so an empty string is passed for it. They are numbered
            // through localTempalteTextModuleID 1 to 6 rather than localTypeID.
            await ScriptHelpers.InsertMailTemplate(session,
                string.Empty,
                GenerateTextModuleSQL(TextModuleType.Internal_FormalText_InternalTouch_Beginning),
                BradefenObjectKindNumeric.HelpdeskTextModules,
                localTempalteTextModuleID: 1);

            // Numbers 1 and 2 are the beginning and end texts of the internal-touch module for
            // internal use, and numbers 3 and 4 repeat that split for external use.
            await ScriptHelpers.InsertMailTemplate(session,
                string.Empty,
                GenerateTextModuleSQL(TextModuleType.Internal_FormalText_InternalTouch_End),
                BradefenObjectKindNumeric.HelpdeskTextModules,
                localTempalteTextModuleID: 2);

            await ScriptHelpers.InsertMailTemplate(session,
                string.Empty,
                GenerateTextModuleSQL(TextModuleType.External_FormalText_InternalTouch_Beginning),
                BradefenObjectKindNumeric.HelpdeskTextModules,
                localTempalteTextModuleID: 3);

            await ScriptHelpers.InsertMailTemplate(session,
                string.Empty,
                GenerateTextModuleSQL(TextModuleType.External_FormalText_InternalTouch_End),
                BradefenObjectKindNumeric.HelpdeskTextModules,
                localTempalteTextModuleID: 4);

            // Numbers 5 and 6 are the beginning and end texts of the InternalTouchAfterClosing
            // type.
            await ScriptHelpers.InsertMailTemplate(session,
                string.Empty,
                GenerateTextModuleSQL(TextModuleType.Internal_FormalText_InternalTouchAfterClosing_Beginning),
                BradefenObjectKindNumeric.HelpdeskTextModules,
                localTempalteTextModuleID: 5);

            await ScriptHelpers.InsertMailTemplate(session,
                string.Empty,
                GenerateTextModuleSQL(TextModuleType.Internal_FormalText_InternalTouchAfterClosing_End),
                BradefenObjectKindNumeric.HelpdeskTextModules,
                localTempalteTextModuleID: 6);

            // This line is reached only when every await above completed without throwing.
            return Result.AsSuccess();
        }

        /// <summary>
        /// These settings live in Stammdat.WertMemo, not in ApplicationSettings. The enum value is
        /// used directly as the Stammdat I3D.
        /// </summary>
        private string GenerateAppSettingsSQL(AppSettingsConst settingsConst)
        {
            // The enum is cast to int and inlined as a bare number, so no quoting is needed. SQL
            // ignores the newlines and indentation that the verbatim string adds around the
            // statement. If no Stammdat row has that I3D, the query returns no rows.
            return $@"
            SELECT WertMemo FROM Stammdat WHERE I3D = {(int)settingsConst}
            ";
        }

        /// <summary>
        /// Only the global text module is taken: the row with no user (SichbenuI3D = 0) and no
        /// customer (KundenI3D = 0) for the given type.
        /// </summary>
        private string GenerateTextModuleSQL(TextModuleType type)
        {
            // Art is compared with the integer value of the TextModuleType, so a type whose value
            // is n yields WHERE Art = n. If several global rows share that type, the query can
            // return more than one Text.
            return $@"
            SELECT Text FROM Textbaustein WHERE Art = {(int)type} AND SichbenuI3D = 0 AND KundenI3D = 0
            ";
        }
    }
}
