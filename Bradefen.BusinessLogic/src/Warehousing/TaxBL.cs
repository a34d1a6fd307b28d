/*
 * Reads and saves VAT rates and moves their users from one rate to another. GetVAT, GetVATList and
 * SaveTax wrap the generic DAO and block on its tasks. UpdateArticleVATs resolves the old and the
 * target rate first, then rewrites the articles and, optionally, the material groups inside
 * Session.WithTransaction, flushing once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Bradefen.DAO;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.InventoryManagement;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Warehousing
{
    /// <summary>
    /// Value added tax rates and their use by articles and material groups.
    /// </summary>
    public class TaxBL : BaseBL
    {
        public TaxBL(DAOSession session) : base(session)
        {
        }

        public ValueAddedTax GetVAT(Expression<Func<ValueAddedTax, bool>> where)
        {
            return Session.GetGenericDAO<ValueAddedTax>().GetEntity(where).GetAwaiter().GetResult();
        }

        public IList<ValueAddedTax> GetVATList(Expression<Func<ValueAddedTax, bool>> where)
        {
            return Session.GetGenericDAO<ValueAddedTax>().GetList(where).GetAwaiter().GetResult();
        }

        public ValueAddedTax SaveTax(ValueAddedTax tax)
        {
            return Session.GetGenericDAO<ValueAddedTax>().SaveOrUpdate(tax).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Moves every article (and, unless <paramref name="onlyArticles"/>, every material group) from the tax rate
        /// <paramref name="oldTaxI3D"/> to the rate <paramref name="newTaxI3D"/>, or to the old rate's successor when it is null.
        /// </summary>
        public Result UpdateArticleVATs(int oldTaxI3D, int? newTaxI3D, bool onlyArticles)
        {
            // Any exception, from the lookups or inside the transaction delegate, is returned as a
            // failed Result rather than thrown.
            try
            {
                // A missing old rate ends the call with an error before any entity is touched.
                var oldTax = GetVAT(f => f.I3D == oldTaxI3D);
                if (oldTax == null)
                {
                    return Result.AsError($"Der Steuersatz {oldTaxI3D} existiert nicht.");
                }

                // With newTaxI3D null the old rate's NextTaxRate is taken: old rate 5 whose
                // successor is rate 7 moves everything on 5 to 7.
                var newTax = newTaxI3D.HasValue ? GetVAT(f => f.I3D == newTaxI3D.Value) : oldTax.NextTaxRate;
                if (newTax == null)
                {
                    return Result.AsError($"Der Steuersatz {oldTaxI3D} hat keinen Nachfolger.");
                }

                // The result of the delegate becomes the method's result, so the success below is
                // returned only after the flush.
                return Session.WithTransaction(() =>
                {
                    var articleDAO = Session.GetGenericDAO<Article>();
                    // Articles are matched through their VAT reference, and material groups below
                    // through their plain VatI3D key.
                    foreach (var article in articleDAO.GetList(f => f.VAT.I3D == oldTax.I3D).GetAwaiter().GetResult())
                    {
                        article.VAT = newTax;
                        articleDAO.Update(article, false).GetAwaiter().GetResult();
                    }

                    if (!onlyArticles)
                    {
                        var groupDAO = Session.GetGenericDAO<MaterialGroup>();
                        // Groups store only the key, so the new rate's I3D is written rather than
                        // the entity.
                        foreach (var group in groupDAO.GetList(f => f.VatI3D == oldTax.I3D).GetAwaiter().GetResult())
                        {
                            group.VatI3D = newTax.I3D;
                            groupDAO.Update(group, false).GetAwaiter().GetResult();
                        }
                    }

                    // The changes are flushed once after all updates, not once per entity.
                    Session.FlushChanges().GetAwaiter().GetResult();
                    return Result.AsSuccess();
                });
            }
            catch (Exception exception)
            {
                return Result.FromException(exception);
            }
        }
    }
}
