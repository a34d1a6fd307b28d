/*
 * Script 11268 seeds three mail templates, one each for invoices, quotations and purchase orders,
 * by calling ScriptHelpers.InsertMailTemplate once per document kind on the given session. The
 * subject and body are not passed as values but as SQL queries that read ValueText from
 * ApplicationSettings. GenerateAppSettingsSQL builds each query from a setting ID.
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
    internal class ScriptMethod11268 : BaseScriptMethod
    {
        public override int ScriptNumber
        {
            get { return 11268; }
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
        /// The three inserts run one after another, and each is awaited before the next starts. An
        /// exception from any of them leaves the method before Result.AsSuccess, so success is
        /// returned only after all three calls complete.
        /// </summary>
        public async override Task<Result> ExecuteScript(DAOSession session)
        {
            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(ApplicationSettingID.CRMInvoiceMailSubject),
                GenerateAppSettingsSQL(ApplicationSettingID.CRMInvoiceMailText),
                BradefenObjectKindNumeric.Invoices,
                localTypeID: 1);

            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(ApplicationSettingID.CRMQuotationMailSubject),
                GenerateAppSettingsSQL(ApplicationSettingID.CRMQuotationMailText),
                BradefenObjectKindNumeric.Offers,
                localTypeID: 1);

            // The purchase-order template uses the same object kind as the quotation template;
            // only localTypeID 2 instead of 1 tells the two apart.
            await ScriptHelpers.InsertMailTemplate(session,
                GenerateAppSettingsSQL(ApplicationSettingID.CRMPurchaseOrderMailSubject),
                GenerateAppSettingsSQL(ApplicationSettingID.CRMPurchaseOrderMailText),
                BradefenObjectKindNumeric.Offers,
                localTypeID: 2);

            return Result.AsSuccess();
        }

        /// <summary>
        /// Only the enum's integer value is interpolated, so the query compares I3D against a plain
        /// number and never against the setting's name.
        /// </summary>
        private string GenerateAppSettingsSQL(ApplicationSettingID settingsConst)
        {
            return $"SELECT ValueText FROM ApplicationSettings WHERE I3D = {(int)settingsConst}";
        }
    }
}
