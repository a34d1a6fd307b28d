/*
 * Re-points document positions that were recorded against a placeholder article so that they
 * follow a real article after it changes. The receipt value picks the placeholder article
 * (external for 0 and 1, new otherwise) and which groups to touch: customer offers, customer
 * orders and supplier offers. Offer and order headers linked to matching positions first get their
 * GUI3D cleared by bulk updates. The matching offer, order and supplier-offer positions are then
 * rewritten by the Do* helpers with the article's stock flag, price, tax and cost-center values.
 */
using System.Linq;
using NHibernate;
using NHibernate.Linq;

namespace Bradefen.BusinessLogic.Warehousing;

public partial class ArticleBL : Bradefen.BusinessLogic.BaseBL
{
    public Bradefen.Interfaces.BL.Result UpdateArticlePositionFromArticleChange(Bradefen.Data.Entities.Administration.AppUser currentUser, int articleI3D, string articleCode, string manufactureCode, int receipt, string newManufacturerCode, System.Nullable<double> ek = default(System.Nullable<double>), System.Nullable<int> taxI3D = default(System.Nullable<int>), System.Nullable<decimal> taxRate = default(System.Nullable<decimal>), System.Nullable<int> costCenterI3D = default(System.Nullable<int>))
    {
        int articleI3DForNewArticles = GetArticleI3DForNewArticles();
        int articleI3DForExternalArticles = GetArticleI3DForExternalArticles();
        bool updateOffers = false;
        bool updateOrders = false;
        bool updateSupplierOffers = false;
        // Receipt 0 or 1 selects the external-article placeholder; any other value, including
        // unhandled ones, selects the new-article placeholder.
        int specialArticleI3D = receipt == 0 || receipt == 1 ? articleI3DForExternalArticles : articleI3DForNewArticles;
        System.Nullable<decimal> purchasePrice;
        bool hasChangeInStock;
        try
        {
            switch (receipt)
            {
                case 0:
                case 1:
                    // The query is only composed here and is not run on its own; it becomes a
                    // subquery of the bulk update below. manufactureCode is used as a LIKE
                    // pattern, so any % or _ in it acts as a wildcard.
                    System.Linq.IQueryable<int> innerQueryOfferExternal = base.Session.GetGenericDAO<Bradefen.Data.Entities.Sales.CustomerAssets.Offers.OfferItem>().Query()
                        .Where(f => (f.Article != null && f.Article!.I3D == specialArticleI3D) && NHibernate.Linq.SqlMethods.Like(f.ManufacturerCode, manufactureCode))
                        .Select(g => g.I3D);

                    // A bulk update sent straight to the database that sets GUI3D to null on offer
                    // headers whose I3D is in the subquery's result set.
                    base.Session.GetGenericDAO<Bradefen.DAO.TemporaryEntities.AngKopf>().Query()
                        .Where(f => innerQueryOfferExternal.Contains(f.I3D))
                        .UpdateBuilder()
                        .Set(g => g.GUI3D, default(System.Guid?))
                        .Update();

                    System.Linq.IQueryable<int> innerQueryOrderExternal = base.Session.GetGenericDAO<Bradefen.Data.Entities.Sales.CustomerAssets.Orders.OrderItem>().Query()
                        .Where(f => (f.Article != null && f.Article!.I3D == specialArticleI3D) && NHibernate.Linq.SqlMethods.Like(f.ManufacturerCode, manufactureCode))
                        .Select(g => g.I3D);

                    base.Session.GetGenericDAO<Bradefen.DAO.TemporaryEntities.AufKopf>().Query()
                        .Where(f => innerQueryOrderExternal.Contains(f.I3D))
                        .UpdateBuilder()
                        .Set(g => g.GUI3D, default(System.Guid?))
                        .Update();

                    // Receipt 0 and 1 is the only case that updates all three groups, and the only
                    // one that updates supplier offers.
                    updateOffers = true;
                    updateOrders = true;
                    updateSupplierOffers = true;
                    // For these receipts the caller's purchase price is dropped, so the position
                    // helpers get a null purchase price.
                    ek = default(System.Nullable<double>);
                    break;
                case 2:
                    System.Linq.IQueryable<int> innerQueryOfferNew = base.Session.GetGenericDAO<Bradefen.Data.Entities.Sales.CustomerAssets.Offers.OfferItem>().Query()
                        .Where(f => (f.Article != null && f.Article!.I3D == specialArticleI3D) && NHibernate.Linq.SqlMethods.Like(f.ManufacturerCode, manufactureCode))
                        .Select(g => g.I3D);

                    base.Session.GetGenericDAO<Bradefen.DAO.TemporaryEntities.AngKopf>().Query()
                        .Where(f => innerQueryOfferNew.Contains(f.I3D))
                        .UpdateBuilder()
                        .Set(g => g.GUI3D, default(System.Guid?))
                        .Update();

                    updateOffers = true;
                    break;
                case 3:
                    System.Linq.IQueryable<int> innerQueryOrderNew = base.Session.GetGenericDAO<Bradefen.Data.Entities.Sales.CustomerAssets.Orders.OrderItem>().Query()
                        .Where(f => (f.Article != null && f.Article!.I3D == specialArticleI3D) && NHibernate.Linq.SqlMethods.Like(f.ManufacturerCode, manufactureCode))
                        .Select(g => g.I3D);

                    base.Session.GetGenericDAO<Bradefen.DAO.TemporaryEntities.AufKopf>().Query()
                        .Where(f => innerQueryOrderNew.Contains(f.I3D))
                        .UpdateBuilder()
                        .Set(g => g.GUI3D, default(System.Guid?))
                        .Update();

                    updateOrders = true;
                    break;
            }

            // For a receipt outside 0 to 3, no flag is set and no bulk update runs, but the method
            // still reads the article and returns success.
            if (!ek.HasValue)
            {
                purchasePrice = default(decimal?);
            }
            else
            {
                // Converts the double to decimal, for example 12.5 becomes 12.5m. A value too
                // large for decimal throws, and the catch below turns that into an error result.
                purchasePrice = (decimal)ek.GetValueOrDefault();
            }

            // First() throws if no article has articleI3D, so an unknown article gives an error
            // result instead of a null flag.
            hasChangeInStock = base.Session.GetSession().Query<Bradefen.Data.Entities.Warehousing.Article>()
                .Where(f => f.I3D == articleI3D)
                .Select(s => s.ChangeStock)
                .First();
            if (updateOffers)
            {
                DoUpdateReceiptOfferItems(currentUser, articleI3D, articleCode, specialArticleI3D, manufactureCode, newManufacturerCode, hasChangeInStock, purchasePrice, taxI3D, taxRate, costCenterI3D);
            }

            if (updateOrders)
            {
                DoUpdateReceiptOrderItems(currentUser, articleI3D, articleCode, specialArticleI3D, manufactureCode, newManufacturerCode, hasChangeInStock, purchasePrice, taxI3D, taxRate, costCenterI3D);
            }

            if (updateSupplierOffers)
            {
                // Supplier offers get no purchase price, only the stock flag, tax and cost-center
                // values.
                DoUpdateReceiptSupplierOffers(currentUser, articleI3D, articleCode, specialArticleI3D, manufactureCode, newManufacturerCode, hasChangeInStock, taxI3D, taxRate, costCenterI3D);
            }

            return Bradefen.Interfaces.BL.Result.AsSuccess();
        }
        catch (System.Exception ex)
        {
            // Any exception from the bulk updates, the article lookup or the helpers becomes an
            // error result carrying the exception. Bulk updates that already ran are not reversed
            // in this method.
            return Bradefen.Interfaces.BL.Result.AsError("Error while updating updating positions from article change", default(System.Nullable<int>), ex);
        }
    }
}
