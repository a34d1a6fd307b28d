/*
 * Declares step 10530 in SQLScriptCollection3, with six statement names and twelve view names. The
 * statement names differ only in their table part. The views come in pairs: each base view is
 * followed by its Versions view.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod10530 : BaseScriptMethod
    {
        public override int ScriptNumber => 10530;
        public override System.Version ApplicationVersion => new System.Version(2, 0, 1805,18);
        public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection3;

        /// <summary>
        /// Six names yielded in this order, AngKopf first and GutKopf last. A caller enumerating
        /// GetScripts sees them one per iteration.
        /// </summary>
        public override IEnumerable<string> GetScripts()
        {
            yield return "AddCampaignI3DToAngKopfAndVersions";
            yield return "AddCampaignI3DToAufKopfAndVersions";
            yield return "AddCampaignI3DToLiefKopfAndVersions";
            yield return "AddCampaignI3DToAbholKopfAndVersions";
            yield return "AddCampaignI3DToRechKopfAndVersions";
            yield return "AddCampaignI3DToGutKopfAndVersions";
        }

        /// <summary>
        /// Twelve names in six pairs: Offers, Orders, DeliveryLists, PickupLists, Invoices and
        /// CreditVouchers, each followed by its Versions view.
        /// </summary>
        public override IEnumerable<string> GetViews()
        {
            yield return "Offers";
            yield return "OfferVersions";
            yield return "Orders";
            yield return "OrderVersions";
            yield return "DeliveryLists";
            yield return "DeliveryListVersions";
            yield return "PickupLists";
            yield return "PickupListVersions";
            yield return "Invoices";
            yield return "InvoiceVersions";
            yield return "CreditVouchers";
            yield return "CreditVoucherVersions";
        }        
    }
}
