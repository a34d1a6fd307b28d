/*
 * Manages mass-update templates: it saves, loads, lists and deletes them, runs them, and searches
 * open receipts for article lines whose prices could be recalculated. Saving, deleting and running
 * a template throw without the DataUpdater license, while listing returns an empty list instead.
 * Running a template takes one of two branches, chosen by the template's PriceUpdateSettings: one
 * writes new prices onto articles, the other creates a new receipt version per item and rewrites
 * line prices. Each item keeps its own success or failure state, and the template is then stored
 * through SaveOrUpdateMassUpdate. Helper BL objects share the constructor's session, but the
 * receipt branch opens its own BLSession and DAOSession for each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Bradefen.Core;
using Bradefen.BusinessLogic.Administration.Licensing;
using Bradefen.BusinessLogic.Resources;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.BusinessLogic.Sales.Receipts.ArticleSearch;
using Bradefen.BusinessLogic.Sales.Receipts.Internal;
using Bradefen.BusinessLogic.Warehousing;
using Bradefen.DAO;
using Bradefen.Interfaces;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Administration.Logins;
using MassUpdateFilter = Bradefen.Interfaces.Sales.Receipts.MassUpdateFilter;
using Bradefen.BusinessLogic.Sales.Receipts;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.MassUpdate;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces.Administration.Environment;
using Bradefen.Interfaces.Sales.Receipts;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Sales.Receipts.ContractLists;
using Bradefen.Data.Entities.Sales.Receipts.CreditVouchers;
using Bradefen.Data.Entities.Sales.Receipts.DeliveryLists;
using Bradefen.Data.Entities.Sales.Receipts.Invoices;
using Bradefen.Data.Entities.Sales.Receipts.Offers;
using Bradefen.Data.Entities.Sales.Receipts.Orders;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Interfaces.Sales.Receipts.CreditVouchers;
using Bradefen.Interfaces.Sales.Receipts.DeliveryLists;
using Bradefen.Interfaces.Sales.Receipts.Invoices;
using Bradefen.Interfaces.Sales.Receipts.Offers;
using Bradefen.Interfaces.Sales.Receipts.Orders;
using Bradefen.BusinessLogic.Sales.CustomerAssets.Shared;
using Bradefen.BusinessLogic.Sales.Receipts.DataAndResults;
using Bradefen.Interfaces.Warehousing;
using TaldaLia.Bradefen.WebServices.Entities.MassUpdate;

namespace Bradefen.BusinessLogic.MassUpdate
{
    /// <summary>
    /// Business logic for bulk price changes, driven by MassUpdateTemplate records and their items.
    /// </summary>
    public class MassUpdateBL : BaseBL
    {
        /// <summary>
        /// These helpers are all built in the constructor on the same DAOSession, so their reads
        /// and writes go through the session this object was created with.
        /// </summary>
        private ArticleBL _articleBL;
        private ArticleLogBL _articleLogBL;
        private ReceiptBL _receiptBL;
        private ReceiptLogBL _receiptLogBL;
        private CustomerBL _customerBL;
        private ArticleSearchBL _articleSearchBL;
        private ReceiptItemPriceBL _receiptItemPriceBL;
        private SpecialAgreementBL _specialAgreementBL;

        /// <summary>
        /// The session is passed to the base class and to every helper, so the caller owns it and
        /// controls its lifetime.
        /// </summary>
        public MassUpdateBL(DAOSession session) : base(session)
        {
            _articleBL = new ArticleBL(session);
            _articleLogBL = new ArticleLogBL(session);
            _receiptBL = new ReceiptBL(session);
            _receiptLogBL = new ReceiptLogBL(session);
            _customerBL = new CustomerBL(session);
            _articleSearchBL = new ArticleSearchBL(session);
            _receiptItemPriceBL = new ReceiptItemPriceBL(session);
            _specialAgreementBL = new SpecialAgreementBL(session);
        }
        
        /// <summary>
        /// Throws without the DataUpdater license before any field is touched, so an unlicensed
        /// call leaves the template unchanged.
        /// </summary>
        public void SaveOrUpdateMassUpdate(MassUpdateTemplate massUpdateTemplate, LoggedInUser loggedInUser)
        {
            Guard.NotNull(massUpdateTemplate, nameof(massUpdateTemplate));
            Guard.NotNull(loggedInUser, nameof(loggedInUser));

            if (!LicenseManager.Instance.HasLicense(LicenseGuids.DataUpdater))
            {
                throw new Exception(LocalizedStrings.MassUpdateBL_Sie_besitzen_nicht_die_Lizenz_für_den_Bulkchanger);
            }

            // An I3D below 1 (for example 0) marks a template not yet stored; only then are the
            // creation fields set and the template switched active, so updates keep their original
            // creator and date.
            if (massUpdateTemplate.I3D < 1)
            {
                massUpdateTemplate.CreatedAt = DateTime.Now;
                massUpdateTemplate.CreatedByI3D = loggedInUser.User.Employee.I3D;
                massUpdateTemplate.IsActive = true;
            }

            // The change stamp is written on every call, including the one StartMassUpdate makes
            // after a run.
            massUpdateTemplate.ChangedByI3D = loggedInUser.User.Employee.I3D;
            massUpdateTemplate.ChangedAt = DateTime.Now;

            // The generic DAO decides between insert and update; StartMassUpdate depends on this
            // call to persist the per-item execution state.
            var t = Session.GetGenericDAO<MassUpdateTemplate>().SaveOrUpdate(massUpdateTemplate);
        }

        /// <summary>
        /// The guard rejects 0 and negative keys; no license check is made here. StartMassUpdate
        /// checks the loaded template for null itself.
        /// </summary>
        public MassUpdateTemplate GetMassUpdateTemplateByI3D(int massUpdateTemplateI3D)
        {
            Guard.NotNegativeOrZero(massUpdateTemplateI3D, nameof(massUpdateTemplateI3D));

            var massUpdateTemplate = Session.GetSession().Get<MassUpdateTemplate>(massUpdateTemplateI3D);
            

            return massUpdateTemplate;
        }

        /// <summary>
        /// Without the license the caller gets an empty list rather than an exception.
        /// </summary>
        public List<MassUpdateTemplate> GetAllMassUpdates(MassUpdateFilter filter = null)
        {
            if (!LicenseManager.Instance.HasLicense(LicenseGuids.DataUpdater))
            {
                return new List<MassUpdateTemplate>();
            }

            // A null filter returns every template, active or not; a filter goes through
            // CreateMassUpdateSearchExpression.
            if (filter != null)
            {
                Expression<Func<MassUpdateTemplate, bool>> searchExpression =
                    CreateMassUpdateSearchExpression(filter);

                return Session.GetGenericDAO<MassUpdateTemplate>().GetEntityList(searchExpression);
            }
            else
            {
                return Session.GetSession().Query<MassUpdateTemplate>().ToList();
            }
        }

        /// <summary>
        /// Each filter entry names one receipt by kind and I3D; the result collects article lines
        /// from all entries in input order, and an empty input list yields an empty result.
        /// </summary>
        public List<MassUpdateSearchReceiptArticlesDTO> SearchForReceiptUpdateItems(
            List<TaldaLia.Bradefen.WebServices.Entities.MassUpdate.Filter.UpdateReceiptFilter> updateReceipts)
        {
            Guard.NotNull(updateReceipts, nameof(updateReceipts));

            List<MassUpdateSearchReceiptArticlesDTO> itemsList = new List<MassUpdateSearchReceiptArticlesDTO>();
            

            foreach (var updateReceipt in updateReceipts)
            {
                // The switch picks the entity type for the receipt kind. Each arm flattens the
                // receipt into its items, keeps only article items of the receipt with the
                // requested I3D that is in state Open, and runs the projection with ToList. It
                // then tags each row in memory with its kind, so the rest of the loop treats all
                // six kinds the same. Any other kind throws.
                var receipts = updateReceipt.ObjectKind switch
                {
                    BradefenObjectKindNumeric.ReceiptOffer => Session
                        .GetGenericDAO<ReceiptOffer>().Query()
                        .SelectMany(offer => offer.Items,
                            (offer, item) => new { offer, item }).Where(f =>
                            updateReceipt.ReceiptI3D == f.offer.I3D &&
                            f.item.Kind == ReceiptItemKind.Article && f.offer.State == ReceiptState.Open).Select(f => new
                            {
                                f.item.ReceiptI3D,
                                f.offer.Number,
                                f.offer.CustomerI3D,
                                f.item.BasePrice, 
                                f.item.PurchaseBasePrice,
                                f.item.ArticleI3D,
                                f.item.ArticleCode,
                                SpecialAgreementI3D = f.item.SpecialAgreementI3D,
                                ContractI3D = f.item.ContractI3D
                            }).ToList().Select(f =>
                            (ObjectKind: BradefenObjectKindNumeric.ReceiptOffer, f.ReceiptI3D, f.Number, f.BasePrice, f.PurchaseBasePrice, f.ArticleI3D, f.ArticleCode, f.SpecialAgreementI3D, f.CustomerI3D, f.ContractI3D)),
                        BradefenObjectKindNumeric.ReceiptOrder => Session
                            .GetGenericDAO<ReceiptOrder>().Query()
                            .SelectMany(offer => offer.Items,
                                (offer, item) => new { offer, item })
                            .Where(f => updateReceipt.ReceiptI3D == f.offer.I3D &&
                                        f.item.Kind == ReceiptItemKind.Article && f.offer.State == ReceiptState.Open)
                            .Select(f => new
                            {
                                f.item.ReceiptI3D,
                                f.offer.Number,
                                f.offer.CustomerI3D,
                                f.item.BasePrice, 
                                f.item.PurchaseBasePrice,
                                f.item.ArticleI3D,
                                f.item.ArticleCode,
                                SpecialAgreementI3D = f.item.SpecialAgreementI3D,
                                ContractI3D = f.item.ContractI3D
                            }).ToList().Select(f =>
                                (ObjectKind: BradefenObjectKindNumeric.ReceiptOrder, f.ReceiptI3D, f.Number, f.BasePrice, f.PurchaseBasePrice, f.ArticleI3D, f.ArticleCode, f.SpecialAgreementI3D, f.CustomerI3D, f.ContractI3D)),
                        BradefenObjectKindNumeric.ReceiptContract => Session
                            .GetGenericDAO<ReceiptContract>().Query()
                            .SelectMany(offer => offer.Items,
                                (offer, item) => new { offer, item })
                            .Where(f => updateReceipt.ReceiptI3D == f.offer.I3D &&
                                        f.item.Kind == ReceiptItemKind.Article && f.offer.State == ReceiptState.Open)
                            .Select(f => new
                            {
                                f.item.ReceiptI3D,
                                f.offer.Number,
                                f.offer.CustomerI3D,
                                f.item.BasePrice,
                                f.item.PurchaseBasePrice,
                                f.item.ArticleI3D,
                                f.item.ArticleCode,
                                SpecialAgreementI3D = f.item.SpecialAgreementI3D,
                                ContractI3D = f.item.ContractI3D
                            }).ToList().Select(f =>
                                (ObjectKind: BradefenObjectKindNumeric.ReceiptContract, f.ReceiptI3D, f.Number, f.BasePrice, f.PurchaseBasePrice, f.ArticleI3D, f.ArticleCode, f.SpecialAgreementI3D, f.CustomerI3D, f.ContractI3D)),
                        BradefenObjectKindNumeric.ReceiptDeliveryList => Session
                            .GetGenericDAO<ReceiptDeliveryList>().Query()
                            .SelectMany(offer => offer.Items,
                                (offer, item) => new { offer, item })
                            .Where(f => updateReceipt.ReceiptI3D == f.offer.I3D &&
                                        f.item.Kind == ReceiptItemKind.Article && f.offer.State == ReceiptState.Open)
                            .Select(f => new
                            {
                                f.item.ReceiptI3D,
                                f.offer.Number,
                                f.offer.CustomerI3D,
                                f.item.BasePrice,
                                f.item.PurchaseBasePrice,
                                f.item.ArticleI3D,
                                f.item.ArticleCode,
                                SpecialAgreementI3D = f.item.SpecialAgreementI3D,
                                ContractI3D = f.item.ContractI3D
                            }).ToList().Select(f =>
                                (ObjectKind: BradefenObjectKindNumeric.ReceiptDeliveryList, f.ReceiptI3D, f.Number, f.BasePrice, f.PurchaseBasePrice, f.ArticleI3D, f.ArticleCode, f.SpecialAgreementI3D, f.CustomerI3D, f.ContractI3D)),
                        BradefenObjectKindNumeric.ReceiptInvoice => Session
                            .GetGenericDAO<ReceiptInvoice>().Query()
                            .SelectMany(offer => offer.Items,
                                (offer, item) => new { offer, item })
                            .Where(f => updateReceipt.ReceiptI3D == f.offer.I3D &&
                                        f.item.Kind == ReceiptItemKind.Article && f.offer.State == ReceiptState.Open)
                            .Select(f => new
                            {
                                f.item.ReceiptI3D,
                                f.offer.Number,
                                f.offer.CustomerI3D,
                                f.item.BasePrice,
                                f.item.PurchaseBasePrice,
                                f.item.ArticleI3D,
                                f.item.ArticleCode,
                                SpecialAgreementI3D = f.item.SpecialAgreementI3D,
                                ContractI3D = f.item.ContractI3D
                            }).ToList().Select(f =>
                                (ObjectKind: BradefenObjectKindNumeric.ReceiptInvoice, f.ReceiptI3D, f.Number, f.BasePrice, f.PurchaseBasePrice, f.ArticleI3D, f.ArticleCode, f.SpecialAgreementI3D, f.CustomerI3D, f.ContractI3D)),
                        BradefenObjectKindNumeric.ReceiptCreditVoucher => Session
                            .GetGenericDAO<ReceiptCreditVoucher>().Query()
                            .SelectMany(offer => offer.Items,
                                (offer, item) => new { offer, item })
                            .Where(f => updateReceipt.ReceiptI3D == f.offer.I3D &&
                                        f.item.Kind == ReceiptItemKind.Article && f.offer.State == ReceiptState.Open)
                            .Select(f => new
                            {
                                f.item.ReceiptI3D,
                                f.offer.Number,
                                f.offer.CustomerI3D,
                                f.item.BasePrice,
                                f.item.PurchaseBasePrice,
                                f.item.ArticleI3D,
                                f.item.ArticleCode,
                                SpecialAgreementI3D = f.item.SpecialAgreementI3D,
                                ContractI3D = f.item.ContractI3D
                            }).ToList().Select(f =>
                                (ObjectKind: BradefenObjectKindNumeric.ReceiptCreditVoucher, f.ReceiptI3D, f.Number, f.BasePrice, f.PurchaseBasePrice, f.ArticleI3D, f.ArticleCode, f.SpecialAgreementI3D, f.CustomerI3D, f.ContractI3D)),

                        _ => throw new Exception(),
                    };

                // One customer I3D is taken per item row, so a receipt with three article lines
                // contributes its customer three times; Contains still gives one match per
                // customer.
                var allCustomerI3Ds = receipts.Select(f => f.CustomerI3D).ToList();

                // Names are loaded in a single query for all rows of this receipt, instead of one
                // lookup per row.
                var customerList = Session.GetSession().Query<CustomerCompact>()
                    .Where(f => allCustomerI3Ds.Contains(f.I3D)).Select(f =>
                        new { f.I3D, f.Name }).ToList();

                // Each row calls GetCandidateArticle, which loads the customer, article and
                // special agreement separately for that row.
                foreach (var receipt in receipts)
                {
                    var candidateArticle =
                        GetCandidateArticle(receipt.ArticleI3D, receipt.SpecialAgreementI3D, receipt.CustomerI3D, receipt.ContractI3D);

                    // If no customer is found, CustomerName stays null and the row is still
                    // returned.
                    var filteredCustomer = customerList.FirstOrDefault(f => f.I3D == receipt.CustomerI3D);

                    // Rows are left out when the article has no description, and that includes
                    // rows without an ArticleI3D, since GetCandidateArticle returns an empty
                    // description for them.
                    if (!string.IsNullOrWhiteSpace(candidateArticle.Description))
                    {
                        // The DTO puts the prices stored on the receipt line next to the ones
                        // recalculated now, so a caller can compare the two.
                        MassUpdateSearchReceiptArticlesDTO searchReceipt = new MassUpdateSearchReceiptArticlesDTO
                        {
                            ReceiptKind = receipt.ObjectKind,
                            CustomerName = filteredCustomer?.Name,
                            ReceiptI3D = receipt.ReceiptI3D,
                            ReceiptNumber = receipt.Number,
                            BasePrice = receipt.BasePrice,
                            PurchasePrice = receipt.PurchaseBasePrice,
                            
                            ItemI3D = receipt.ArticleI3D,
                            ArticleCode = receipt.ArticleCode,
                            Description = candidateArticle.Description,
                            CalculatedCustomerPurchaseBasePrice = candidateArticle.PurchaseBasePrice,
                            CalculatedCustomerSellBasePrice = candidateArticle.BasePrice
                        };

                        itemsList.Add(searchReceipt);
                    }
                }
            }
            
            // Rows from receipts that are not Open, or that are not article lines, never reach
            // this list.
            return itemsList;
        }
        
        // 18.11.2024 PMA4826-14; Vorberechnung und Rückgabe des EK und VK
        private (string Description, decimal PurchaseBasePrice, decimal BasePrice) GetCandidateArticle(int? articleI3D, int? specialAgreementI3D, int customerI3D, int? contractI3D)
        {
            // The customer is loaded even when ArticleI3D is null; in that case the result is an
            // empty description with both prices 0, which the search loop treats as skip.
            Data.Entities.CustomerArea.Customer customer = _customerBL.GetCustomer(customerI3D);

            if (articleI3D == null) return (string.Empty, 0, 0);
            // The special agreement is loaded only when an I3D is given; otherwise null is passed
            // on to the base price calculation.
            Data.Entities.Warehousing.SpecialAgreement specialAgreement = specialAgreementI3D != null
                ? _specialAgreementBL.GetSpecialAgreementByI3D((int)specialAgreementI3D)
                : null;
            // The article is loaded with the second argument true, the same way StartMassUpdate
            // loads articles.
            Article article = _articleBL.GetArticleByI3D((int)articleI3D, true);
            
            // The purchase price is computed first because GetBasePrice takes it as input,
            // together with customer, contract and agreement.
            decimal calculatedPurchaseBasePrice = _receiptItemPriceBL.GetPurchaseBasePrice(article, specialAgreementI3D: specialAgreementI3D, contractI3D: contractI3D);
            var calculatedBasePrice = _receiptItemPriceBL.GetBasePrice(calculatedPurchaseBasePrice, article,
                customer, contractI3D, specialAgreement);

            // Only the basePrice member of the base price result is used; the description comes
            // from the loaded article.
            return (article.Description, calculatedPurchaseBasePrice, calculatedBasePrice.basePrice);
        }

        /// <summary>
        /// Starts from an always-true predicate so conditions can be joined with And; with IsActive
        /// false the filter adds no condition and returns inactive templates too, not only inactive
        /// ones.
        /// </summary>
        private Expression<Func<MassUpdateTemplate, bool>> CreateMassUpdateSearchExpression(MassUpdateFilter filter)
        {
            Expression<Func<MassUpdateTemplate, bool>> searchExpression = f => true;

            if (filter.IsActive)
            {
                searchExpression = searchExpression.And(f => f.IsActive);
            }

            return searchExpression;
        }
        
        /// <summary>
        /// The guard rejects keys of 0 or below before the license is checked.
        /// </summary>
        public void DeleteMassUpdate(int massUpdateTemplateI3D)
        {
            Guard.NotNegativeOrZero(massUpdateTemplateI3D, nameof(massUpdateTemplateI3D));
            if (!LicenseManager.Instance.HasLicense(LicenseGuids.DataUpdater))
            {
                throw new Exception(LocalizedStrings.MassUpdateBL_Sie_besitzen_nicht_die_Lizenz_für_den_Bulkchanger);
            }

            // The template is loaded in this object's session and deleted there.
            MassUpdateTemplate massUpdateTemplate = GetMassUpdateTemplateByI3D(massUpdateTemplateI3D);
            Session.GetSession().Delete(massUpdateTemplate);
        }
        
        /// <summary>
        /// Runs the template's pending items. Items already marked executed are skipped, so a
        /// second call retries only the failed or unprocessed ones.
        /// </summary>
        public void StartMassUpdate(int massUpdateI3D, LoggedInUser loggedInUser)
        {
            Guard.NotNegativeOrZero(massUpdateI3D, nameof(massUpdateI3D));
            Guard.NotNull(loggedInUser, nameof(loggedInUser));
            
            if (!LicenseManager.Instance.HasLicense(LicenseGuids.DataUpdater))
            {
                throw new Exception(LocalizedStrings.MassUpdateBL_Sie_besitzen_nicht_die_Lizenz_für_den_Bulkchanger);
            }

            MassUpdateTemplate massUpdateTemplate = GetMassUpdateTemplateByI3D(massUpdateI3D);
            // A missing template or missing settings stops the run here, before any article or
            // receipt is changed.
            Guard.NotNull(massUpdateTemplate, nameof(massUpdateTemplate));
            // The branch is chosen only by IsArticleUpdate and IsReceiptUpdate. If both are true,
            // or neither is true, no branch runs and nothing is saved.
            Guard.NotNull(massUpdateTemplate.PriceUpdateSettings, nameof(massUpdateTemplate.PriceUpdateSettings));
            Guard.NotNull(massUpdateTemplate.MassUpdateTemplateItems, nameof(massUpdateTemplate.MassUpdateTemplateItems));
            
            // 15.03.2024 PMA4826-11; Artikel aktualisieren
            if (massUpdateTemplate.PriceUpdateSettings.IsArticleUpdate == true && massUpdateTemplate.PriceUpdateSettings.IsReceiptUpdate == false)
            {
                // Article branch: items with IsExecuted false or null are processed, which means
                // failed items from an earlier run are attempted again.
                foreach (var item in massUpdateTemplate.MassUpdateTemplateItems.Where(f => f.IsExecuted is false or null))
                {
                    // An item without a stored I3D stops the whole run here; items changed earlier
                    // in the loop are not yet recorded on the template.
                    Guard.NotNegativeOrZero(item.I3D, nameof(item.I3D));

                    // ObjectI3D holds the article key in this branch.
                    var article = _articleBL.GetArticleByI3D(item.ObjectI3D, true);
                    
                    // Each new price is a nullable decimal, and only set values overwrite,
                    // converted to the article's double fields. For example, NewPrice2 = 12.50
                    // with all others null changes only Price2, to 12.5.
                    article.PurchasePrice = item.NewPurchasePrice.HasValue ? (double)item.NewPurchasePrice : article.PurchasePrice;
                    article.Price1 = item.NewPrice1.HasValue ? (double)item.NewPrice1 : article.Price1;
                    article.Price2 = item.NewPrice2.HasValue ? (double)item.NewPrice2 : article.Price2;
                    article.Price3 = item.NewPrice3.HasValue ? (double)item.NewPrice3 : article.Price3;
                    article.Price4 = item.NewPrice4.HasValue ? (double)item.NewPrice4 : article.Price4;

                    // The article is saved one item at a time, so a later failure does not undo
                    // earlier items.
                    var saveArticleResult = _articleBL.SaveArticle(article, loggedInUser, false);

                    // MCA+64; Abbruch wenn ein fehler auftritt
                    if (saveArticleResult.Status == ResultStatus.Failure)
                    {
                        // A failed save leaves the item pending with the save message and moves
                        // on, so the template stays active for another run.
                        item.IsExecuted = false;
                        item.FailureMessage = saveArticleResult.Message;

                        continue;
                    }

                    item.ExecutedAt = DateTime.Now;
                    // The article log entry names the template caption and the item's execution
                    // time.
                    _articleLogBL.WriteLog(article.I3D,
                        logText: $"Anpassung durch Bulkchanger {massUpdateTemplate.Caption}, {item.ExecutedAt}",
                        logKind: ArticleLogKind.Bulkchanger, user: loggedInUser.User);

                    // These stamps are set only after a successful save and the log write.
                    item.ExecutedByI3D = loggedInUser.User.Employee.I3D;
                    item.ExecutedAt = DateTime.Now;
                    item.IsExecuted = true;
                }
                    
                // The template is closed only when every item, including items from earlier runs,
                // is executed; otherwise it stays active and its IsExecuted is left as it was.
                if (massUpdateTemplate.MassUpdateTemplateItems.All(f => f.IsExecuted == true))
                {
                    massUpdateTemplate.IsActive = false;
                    massUpdateTemplate.IsExecuted = true;
                }

                // The execution stamp is set on every run, including partial ones.
                massUpdateTemplate.ExecutedByI3D = loggedInUser.User.Employee.I3D;
                massUpdateTemplate.UpdateExecutedAt = DateTime.Now;
                
                // MCA+64; Mit diesem Save stellen wir den letzten StartMassUpdate Datenbankabruf ein.
                SaveOrUpdateMassUpdate(massUpdateTemplate, loggedInUser);
            }
            // 15.03.2024 PMA4826-11; Belege aktualisieren
            else if (massUpdateTemplate.PriceUpdateSettings.IsReceiptUpdate == true && massUpdateTemplate.PriceUpdateSettings.IsArticleUpdate == false)
            {
                // Receipt branch: the set of items is the same as in the article branch, and
                // ToList fixes the item list before the loop changes IsExecuted.
                foreach (var item in massUpdateTemplate.MassUpdateTemplateItems.Where(f => f.IsExecuted is not true).ToList())
                {
                    Guard.NotNegativeOrZero(item.I3D, nameof(item.I3D));
                    using var blSession = new BLSession();
                    // Each item gets a new receipt version through its own BLSession, with
                    // callbacks suppressed. A failure here is recorded on the item and the run
                    // continues with the next item.
                    var newVersionResult =
                        blSession.GetBL<ReceiptBL>().CreateNewVersion(item.ObjectKind, item.ObjectI3D, null, null, loggedInUser.User, new CreateNewVersionData { IgnoreCallbacks = true });

                    // On error, the item stays pending with the returned message, and no prices or
                    // log are written for it.
                    if (newVersionResult.Status == ResultStatus.Error)
                    {
                        item.IsExecuted = false;
                        item.FailureMessage = newVersionResult.Message;
                        continue;
                    }

                    // The result carries the new receipt version, and its items are the ones
                    // changed below.
                    var receiptResult = newVersionResult.Data;

                    Guard.NotNull(receiptResult, nameof(receiptResult));

                    // The guard stops the whole run if the new version returns no items
                    // collection.
                    var receiptItems = receiptResult.Receipt.GetReceiptItems();

                    Guard.NotNull(receiptItems, nameof(receiptItems));

                    // The log text starts with the template description and gets one line per
                    // changed price.
                    var logText = new StringBuilder();
                    logText.Append(massUpdateTemplate.Description);
                    logText.Append(Environment.NewLine);

                    // 10.01.2025 MCA + 64; Anpassung der EK und VK für die Belege
                    if (massUpdateTemplate.PriceUpdateSettings.UpdateVkForReceipt == true && receiptItems.Any(f => f.ArticleI3D == item.AdditionalObjectI3D) && item.ObjectKind != BradefenObjectKindNumeric.ReceiptInvoice && item.ObjectKind != BradefenObjectKindNumeric.ReceiptCreditVoucher)
                    {
                        // Runs only when UpdateVkForReceipt is set, the receipt has a line for the
                        // item's AdditionalObjectI3D article, and the kind is neither invoice nor
                        // credit voucher. Every matching line is changed. The old price is
                        // appended before the assignment, so the log shows old and new; the new
                        // one is written in fixed-point format.
                        receiptItems.Where(f => f.ArticleI3D == item.AdditionalObjectI3D).ToList().ForEach(f =>
                        {
                            logText.Append($"Bei dem Artikel '{f.ArticleCode}' wurde der VK von {f.BasePrice} {receiptResult.Receipt.CurrencyString} auf {item.NewBasePrice:F} {receiptResult.Receipt.CurrencyString} geändert.{Environment.NewLine}");
                            f.BasePrice = item.NewBasePrice;
                        });
                    }
                        
                    // The purchase price update has no kind restriction, so it also applies to
                    // invoices and credit vouchers.
                    if (massUpdateTemplate.PriceUpdateSettings.UpdateEkForReceipt == true && receiptItems.Any(f=>f.ArticleI3D == item.AdditionalObjectI3D))
                    {
                        // The cast gives access to PurchaseBasePrice; as with the selling price,
                        // every line of that article gets NewPurchasePrice and its old value is
                        // logged first.
                        receiptItems.Cast<ICustomerReceiptItemBase>().Where(f =>f.ArticleI3D == item.AdditionalObjectI3D).ToList().ForEach(f =>  
                        {
                            logText.Append($"Bei dem Artikel '{f.ArticleCode}' wurde der EK von {f.PurchaseBasePrice} {receiptResult.Receipt.CurrencyString} auf {item.NewPurchasePrice:F} {receiptResult.Receipt.CurrencyString} geändert.{Environment.NewLine}");
                            f.PurchaseBasePrice = item.NewPurchasePrice;
                        });
                    }

                    // The receipt is saved in its own DAOSession, disposed at the end of the
                    // block, with callbacks ignored and BulkChanger recorded as the creating
                    // application.
                    using (var session = new DAOSession())
                    {
                        var receiptBL = new ReceiptBL(session);
                        var saveResult = receiptBL.SaveReceipt(receiptResult.Receipt, loggedInUser.User, new SaveReceiptData { IgnoreCallbacks = true }, false, CreatedThroughApplication.BulkChanger, null);
                        // The continue inside the using block still disposes the session; the item
                        // stays pending with the save message and gets no receipt log entry.
                        if (saveResult.Status == ResultStatus.Failure)
                        {
                            item.IsExecuted = false;
                            item.FailureMessage = saveResult.Message;
                            continue;
                        }
                    }

                    // The receipt log entry goes through this object's session, keyed by the
                    // item's ObjectI3D and ObjectKind, with the text built above.
                    _receiptLogBL.CreateEntry(loggedInUser.User.Employee.I3D,
                        item.ObjectI3D, item.ObjectKind,
                        ReceiptLogKind.BulkChange, logText.ToString());
                    
                    // Only items that reach this point count as executed when the template's state
                    // is decided below.
                    item.ExecutedByI3D = loggedInUser.User.Employee.I3D;
                    item.ExecutedAt = DateTime.Now;
                    item.IsExecuted = true;
                }

                // As in the article branch, the template closes only when all items are done;
                // unlike that branch, a partial run also clears IsExecuted.
                if (massUpdateTemplate.MassUpdateTemplateItems.All(f => f.IsExecuted == true))
                {
                    massUpdateTemplate.IsActive = false;
                    massUpdateTemplate.IsExecuted = true;
                }
                else
                {
                    massUpdateTemplate.IsExecuted = false;
                }
                
                // MCA+64; Mit diesem Save stellen wir den letzten StartMassUpdate Datenbankabruf ein.
                massUpdateTemplate.ExecutedByI3D = loggedInUser.User.Employee.I3D;
                // The final SaveOrUpdateMassUpdate call also refreshes ChangedBy and ChangedAt,
                // and it persists the item states set in the loop.
                massUpdateTemplate.UpdateExecutedAt = DateTime.Now;
                SaveOrUpdateMassUpdate(massUpdateTemplate, loggedInUser);
            }
        }
    }
}
