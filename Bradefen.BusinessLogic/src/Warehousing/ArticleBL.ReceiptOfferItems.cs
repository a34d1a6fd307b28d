using System.Linq;
using Bradefen.BusinessLogic.Warehousing.StockManagement;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Sales.Receipts.Offers;
using Bradefen.Data.Entities.Sales.Receipts.Orders;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Core.Extensions;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.DAO.TemporaryEntities;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Warehousing
{
    public partial class ArticleBL : BaseBL
    {
        /// <summary>
		/// Updates the offer items that are being replaced by a new article with a new article number
		/// </summary>
		/// <param name="currentUser">The employee performing the action</param>
		/// <param name="articleI3D">The new article I3D</param>
		/// <param name="articleCode">The new article code</param>
		/// <param name="specialArticleI3D">The I3D of the article being replaced</param>
		/// <param name="manufacturerCode">The manufacturer code of the article being replaced</param>
		/// <param name="newManufacturerCode">The new manufacturer code</param>
		/// <param name="changeStock"><c>True</c> to change the stock on the updated offer items, otherwise <c>false</c></param>
		/// <param name="purchasePrice">The new purchase price of the articles or <c>null</c> to leave the purchase price unchanged</param>
        /// <param name="taxI3D">The new tax to use for the offer items or <c>null</c> to leave it unchanged</param>
        /// <param name="taxRate">The new tax rate to use or <c>null</c> to leave it unchanged</param>
        /// <param name="costCenterI3D">The new cost center to use or <c>null</c> to leave it unchanged</param>
        private void DoUpdateReceiptOfferItems(AppUser currentUser, int articleI3D, string articleCode, int specialArticleI3D, string manufacturerCode, string newManufacturerCode, bool changeStock, decimal? purchasePrice, int? taxI3D = null, decimal? taxRate = null, int? costCenterI3D = null)
        {
            var session = Session.GetSession();
            // The query uses the old article and old manufacturer code, and its result is held in
            // memory before any update runs. The log text therefore still reports the codes the
            // lines had before the change. If no line matches, nothing is updated, logged or
            // recalculated.
            var items = session.Query<ReceiptOfferItem>()
                .Join(session.Query<ReceiptOffer>(), item => item.ReceiptI3D, head => head.I3D, (item, head) => new { item, head })
                .Where(x => x.item.ArticleI3D == specialArticleI3D && x.item.ManufacturerCode == manufacturerCode)
                .Select(x => new
                {
                    x.item.I3D,
                    x.head.CustomerI3D,
                    x.head.CountryI3D,
                    x.head.BranchI3D,
                    x.head.ExclusiveOfVAT,
                    headI3D = x.head.I3D,
                    x.item.ArticleCode,
                    x.item.ManufacturerCode,
                    x.item.InternalPosition,
                    x.item.Text
                }).ToList();

            var receiptItemAccountBL = new Bradefen.BusinessLogic.Sales.Receipts.Internal.ReceiptItemAccountBL(Session);
            foreach (var item in items)
            {
                // The revenue account is resolved per line from the offer's customer, country,
                // branch and VAT mode together with the new article, so lines on different offers
                // can get different accounts.
                var accountI3D = receiptItemAccountBL.GetProfitAndLossAccount(true, item.CustomerI3D, item.CountryI3D, item.BranchI3D, item.ExclusiveOfVAT, articleI3D, currentUser, false);

                // Each line is updated by its I3D in a single update statement, without loading
                // the entity.
                var req = Session.GetGenericDAO<AngPos>().Query()
                    .Where(f => f.I3D == item.I3D)
                    .UpdateBuilder()
                    .Set(f => f.ArtikelI3D, articleI3D)
                    .Set(f => f.Code, articleCode)
                    .Set(f => f.HerstCode, newManufacturerCode)
                    .Set(f => f.ErloesKTO, accountI3D)
                    .Set(f => f.Abbuchung, changeStock ? 1 : 0);

                // Purchase price, tax, tax rate and cost center are only set when a value is
                // given; null keeps the stored value.
                if (purchasePrice != null)
                {
                    // The column holds a double, so the decimal is converted.
                    req.Set(f => f.EK, (double)purchasePrice.Value);
                }

                if (taxI3D != null)
                {
                    req.Set(f => f.MwstI3d, taxI3D.Value);
                }

                if (taxRate != null)
                {
                    req.Set(f => f.MwstSatz, (double)taxRate.Value);
                }

                if (costCenterI3D != null)
                {
                    req.Set(f => f.Kostenstelle, costCenterI3D.Value);
                }

                req.Update();
                // The entry is logged against the offer header, not the line. InternalPosition is
                // zero-based, so the row shown to the user is one higher; for example, position 0
                // is logged as row 1.
                _logBL.CreateEntry(currentUser.Employee.I3D, item.headI3D, BradefenObjectKindNumeric.Offer, ReceiptLogKind.ArticleReplaced, $"Die Position {item.Text.Shorten(30, true)} in Zeile {item.InternalPosition + 1} mit dem Artikelcode {item.ArticleCode} und dem Herstellercode {item.ManufacturerCode} wurde mit dem Artikelcode {articleCode} und dem Herstellercode {newManufacturerCode} ersetzt.");
            }

            // Commissions are recalculated once per offer header after all its lines are updated,
            // so an offer with several matching lines is recalculated only once.
            foreach (var headI3D in items.GroupBy(f => f.headI3D).Select(f => f.Key))
            {
                new Bradefen.BusinessLogic.Sales.Receipts.Internal.ReceiptProvisionBL(Session).RecalculateProvision(BradefenObjectKindNumeric.Offer, headI3D);
            }
        }
    }
}
