/*
 * Upserts one line of a trade pool import per call. It finds or creates the distributor by name
 * and the article by manufacturer code, then finds or creates the offer, the classes row and the
 * details row that hang on them, and flushes once at the end. The article's lowest price, with its
 * distributor, and its highest price build up across calls. Import order therefore matters only
 * when two offers tie for the lowest price.
 */
using System;
using System.Linq;
using Bradefen.Data.Entities.TradePool;
using NHibernate.Linq;
using ISession = NHibernate.ISession;

namespace Bradefen.DAO.TradePool
{
    /// <summary>
    /// Writes the articles of a trade pool import: the article (one per manufacturer code, with the lowest and highest
    /// purchase price over its offers), the distributor's offer to the customer, the article classes and the picture.
    /// </summary>
    public class TradePoolDAO : BaseDAO
    {
        public TradePoolDAO(ISession session) : base(session)
        {
        }

        /// <summary>
        /// Inserts or updates one imported article offer and writes it to the database.
        /// A distributor that does not exist yet is created with <paramref name="distributorPriority"/>.
        /// </summary>
        public void InsertArticle(string producer, string distributor, decimal purchasingPrice, string ean, string description,
            int bradefenProductId, int distributorPriority, DateTime timeOfImport, string creditorNumber, int stock,
            string articleClass, string articleSubClass1, string articleSubClass2, string picturePath)
        {
            // Distributors are matched by name, and the priority is set only on creation, so an
            // existing distributor keeps its stored priority.
            var tradeDistributor = Session.Query<TradeDistributor>().FirstOrDefault(d => d.Name == distributor);
            if (tradeDistributor == null)
            {
                tradeDistributor = new TradeDistributor { Name = distributor, Priority = distributorPriority };
                Session.Save(tradeDistributor);
            }

            var article = Session.Query<TradeArticles>().FirstOrDefault(a => a.HerstCode == producer);
            if (article == null)
            {
                // A new article starts with Min and Max at this price and with this distributor,
                // so the checks below leave those values as they are.
                article = new TradeArticles { HerstCode = producer, Min = purchasingPrice, Max = purchasingPrice, TradeDistributor = tradeDistributor };
            }
            // Because the test is <=, a distributor matching the lowest price takes the article
            // over: a price of 10, then another 10 from a second distributor, makes the second
            // distributor the cheapest.
            if (purchasingPrice <= article.Min)
            {
                article.Min = purchasingPrice;
                article.TradeDistributor = tradeDistributor;
            }
            // Max only grows: offers of 10, 12 and 8 leave Min at 8 with the third distributor and
            // Max at 12.
            article.Max = Math.Max(article.Max, purchasingPrice);
            article.EAN = ean;
            article.Description = description;
            article.ChangeDateTime = timeOfImport;
            Session.SaveOrUpdate(article);

            // The customer login is found by product id and is null when none matches, in which
            // case the offer is keyed by article and distributor with a null login.
            var customerLogin = Session.Query<TradeCustomerLogin>().FirstOrDefault(c => c.BradefenProductId == bradefenProductId);
            // There is one offer per article, distributor and login, so a repeated import
            // overwrites its price, date, creditor number and stock.
            var offer = Session.Query<TradeArticleCustomer>().FirstOrDefault(o => o.TradeArticle == article && o.TradeDistributor == tradeDistributor && o.TradeCustomerLogin == customerLogin)
                        ?? new TradeArticleCustomer { TradeArticle = article, TradeDistributor = tradeDistributor, TradeCustomerLogin = customerLogin };
            offer.EK = purchasingPrice;
            offer.ImportDate = timeOfImport;
            offer.KreditorNr = creditorNumber;
            offer.Stock = stock;
            Session.SaveOrUpdate(offer);

            // Classes are kept per manufacturer code and distributor, so each distributor's
            // classification is stored separately.
            var classes = Session.Query<TradeArticleClasses>().FirstOrDefault(c => c.HerstCode == producer && c.TradeDistributor == tradeDistributor)
                          ?? new TradeArticleClasses { HerstCode = producer, TradeDistributor = tradeDistributor };
            classes.Class = articleClass;
            classes.Subclass1 = articleSubClass1;
            classes.Subclass2 = articleSubClass2;
            classes.ChangeDateTime = timeOfImport;
            Session.SaveOrUpdate(classes);

            // Details hang on the article alone, so the last imported picture path applies to
            // every distributor of that article.
            var details = Session.Query<TradeArticleDetails>().FirstOrDefault(d => d.TradeArticle == article)
                          ?? new TradeArticleDetails { HerstCode = producer, TradeArticle = article };
            details.Picture = picturePath;
            Session.SaveOrUpdate(details);

            // A single flush at the end writes every row touched in this call together.
            Session.Flush();
        }
    }
}
