/*
 * Serves article queries and defaults for the warehousing business layer, with every database call
 * going through the shared Session. It covers paged article searches, purchase info and stock
 * figures read with named or raw SQL queries, a new article filled with defaults, and a
 * calculation factor read from application settings. The filtered listing builds one of two query
 * shapes, depending on whether the filter names stock ids. It then hands either shape to a
 * matching private overload that applies the sort and the page window.
 */
using Bradefen.BusinessLogic.Administration.Settings;
using Bradefen.BusinessLogic.CountryArea;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.DAO.NamedQueries;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.Administration.Settings;
using Bradefen.Data.Entities.Merchandise.Articles;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.ArticleManagement;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Logistics.Warehousing;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;
using NHibernate;
using NHibernate.Criterion;
using NLog;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Bradefen.BusinessLogic.Warehousing
{
    public partial class ArticleBL : BaseBL
    {
        /// <summary>
        /// Returns one page of articles not marked EOL whose code, manufacturer code, EAN, short
        /// description or description contains searchText; null fields are skipped rather than
        /// matched.
        /// </summary>
        public List<ArticleCompact> SearchArticleWithPaging(int page, int entriesPerPage, string searchText)
        {
            // The skip is entriesPerPage * page, so page counts from 0 here: page 0 with 10
            // entries reads rows 1 to 10, and page 2 reads rows 21 to 30. No sort expression is
            // passed to GetPageList.
            List<ArticleCompact> allArticles = Session.GetGenericDAO<ArticleCompact>().GetPageList(f => !f.EOL && ((f.Articlecode != null && f.Articlecode.Contains(searchText)) ||
                                                                            (f.Manufacturercode != null && f.Manufacturercode.Contains(searchText)) ||
                                                                            (f.EANCode != null && f.EANCode.Contains(searchText)) ||
                                                                            (f.ShortDescription != null && f.ShortDescription.Contains(searchText)) ||
                                                                            (f.Description != null && f.Description.Contains(searchText))), entriesPerPage * page, entriesPerPage).ToList();

            return allArticles;
        }

        /// <summary>
        /// Returns a 1-based page of filtered, sorted articles together with the total match count
        /// and the number of pages.
        /// </summary>
        public PagingList<ArticleCompact> GetArticleCompactThroughPaging(ArticlePreviewSort sort, bool isDescending, ArticleCompactFilter filter, int page, int entriesPerPage)
        {
            Guard.NotNegativeOrZero(page, "page");
            Guard.NotNegativeOrZero(entriesPerPage, "entriesPerPage");
            // Raises both values to at least 1 so the skip arithmetic and the page count division
            // below always have a positive divisor.
            if (page <= 0)
            {
                page = 1;
            }

            if (entriesPerPage <= 0)
            {
                entriesPerPage = 1;
            }

            var expression = CreateArticleCompactExpression(filter);
            IList<ArticleCompact>? result = null;
            int totalCount;
            // When the filter names no stock ids, the plain filter predicate is counted and paged
            // directly.
            if (!filter.StockI3Ds!.EmptyIfNull().Any())
            {
                totalCount = Session.GetGenericDAO<ArticleCompact>().GetCountOfRecords(expression);
                result = GetSortedArticleCompact(sort, isDescending, expression, page, entriesPerPage);
            }
            else
            {
                // When stock ids are given, each article is joined to its stock rows. A row is
                // kept only where its secondary storage is one of the requested ids and, unless
                // IncludeStockWithoutAmount is set, its quantity is above 0.
                var query = from article in Session.GetSession().Query<ArticleCompact>().Where(expression)
                            join stockInfo in Session.GetSession().Query<ArticleStockInfo>() on article.I3D equals stockInfo.ArticleI3D
                            where filter.StockI3Ds.Contains(stockInfo.SecondaryStorageI3D) && (filter.IncludeStockWithoutAmount || stockInfo.Quantity > 0)
                            select new Tuple<ArticleCompact, ArticleStockInfo>(article, stockInfo);
                // Count and page both run on the joined query, so an article with matching rows in
                // two selected storages is counted and listed once per row.
                totalCount = query.Select(f => f.Item1).Count();
                result = GetSortedArticleCompact(sort, isDescending, query.Select(f => f.Item1), page, entriesPerPage);
            }

            // Ceiling division: 45 matches at 20 per page gives 45 / 20 = 2 with remainder 5, so
            // pageCount becomes 3; 40 matches gives exactly 2.
            int pageCount = totalCount / entriesPerPage;

            if (totalCount % entriesPerPage != 0)
            {
                pageCount++;
            }

            return new PagingList<ArticleCompact>()
            {
                Count = totalCount,
                CurrentPage = page,
                PageCount = pageCount,
                Result = result
            };
        }

        /// <summary>
        /// Reads purchase info for the given articles at one stock through a named query and wraps
        /// the list in a success Result.
        /// </summary>
        public Result<IList<ArticlePurchaseInfoDTO>> GetArticlePurchaseInfo(IList<int> articleI3Ds, int stockI3D)
        {
            // A null or empty id list returns an error result without touching the database.
            if (articleI3Ds == null || articleI3Ds.Count() == 0)
            {
                return Result<IList<ArticlePurchaseInfoDTO>>.AsError("No article I3D passed down");
            }

            IList<NamedQueryParameter> parameter = new List<NamedQueryParameter>();
            parameter.Add(new NamedQueryParameter("ArticleI3Ds", articleI3Ds, NHibernateUtil.Int32, true));
            parameter.Add(new NamedQueryParameter("StockI3D", stockI3D, NHibernateUtil.Int32));

            IList<ArticlePurchaseInfoDTO> info = Session.Advanced.NamedQueryAccess<ArticlePurchaseInfoDTO>().GetNamedQuery(NamedQueryEnums.Articles.Article_get_article_purchase_info, parameter);
            return Result<IList<ArticlePurchaseInfoDTO>>.AsSuccess(info);
        }

        #region Private Methods

        /// <summary>
        /// Overload for the joined stock query. It maps the sort value to an article property and
        /// reads one page, in the same way as the predicate overload below.
        /// </summary>
        private IList<ArticleCompact> GetSortedArticleCompact(ArticlePreviewSort sort, bool isDescending, IQueryable<ArticleCompact> expression, int page, int entriesPerPage)
        {
            // Articlecode is the default and stays in place when sort matches none of the cases.
            Expression<Func<ArticleCompact, object>> sortExpression = x => x.Articlecode;
            switch (sort)
            {
                case ArticlePreviewSort.ArticleCode:
                    sortExpression = x => x.Articlecode;
                    break;
                case ArticlePreviewSort.Description:
                    sortExpression = x => x.Description;
                    break;
                case ArticlePreviewSort.Ean:
                    sortExpression = x => x.EANCode;
                    break;
                case ArticlePreviewSort.EOL:
                    sortExpression = x => x.EOL;
                    break;
                case ArticlePreviewSort.ListPrice:
                    sortExpression = x => x.ListPrice;
                    break;
                case ArticlePreviewSort.ManufacturerCode:
                    sortExpression = x => x.Manufacturercode;
                    break;
                case ArticlePreviewSort.PurchasePrice:
                    sortExpression = x => x.PurchasePrice;
                    break;
                case ArticlePreviewSort.ShortDescription:
                    sortExpression = x => x.ShortDescription;
                    break;
            }

            // Page is 1-based here: page 3 with 20 entries skips (3 - 1) * 20 = 40 rows and takes
            // the next 20.
            return Session.GetGenericDAO<ArticleCompact>().GetPageList(expression, sortExpression, isDescending, (page - 1) * entriesPerPage, entriesPerPage);
        }

        /// <summary>
        /// Overload taking a predicate instead of a query, used when no stock filter applies. Its
        /// sort mapping, default and skip arithmetic are the same as in the overload above.
        /// </summary>
        private IList<ArticleCompact> GetSortedArticleCompact(ArticlePreviewSort sort, bool isDescending, Expression<Func<ArticleCompact, bool>> expression, int page, int entriesPerPage)
        {
            Expression<Func<ArticleCompact, object>> sortExpression = x => x.Articlecode;
            switch (sort)
            {
                case ArticlePreviewSort.ArticleCode:
                    sortExpression = x => x.Articlecode;
                    break;
                case ArticlePreviewSort.Description:
                    sortExpression = x => x.Description;
                    break;
                case ArticlePreviewSort.Ean:
                    sortExpression = x => x.EANCode;
                    break;
                case ArticlePreviewSort.EOL:
                    sortExpression = x => x.EOL;
                    break;
                case ArticlePreviewSort.ListPrice:
                    sortExpression = x => x.ListPrice;
                    break;
                case ArticlePreviewSort.ManufacturerCode:
                    sortExpression = x => x.Manufacturercode;
                    break;
                case ArticlePreviewSort.PurchasePrice:
                    sortExpression = x => x.PurchasePrice;
                    break;
                case ArticlePreviewSort.ShortDescription:
                    sortExpression = x => x.ShortDescription;
                    break;
            }

            return Session.GetGenericDAO<ArticleCompact>().GetPageList(expression, sortExpression, isDescending, (page - 1) * entriesPerPage, entriesPerPage);
        }

        /// <summary>
        /// Builds an unsaved article prefilled with defaults, using the default country, the
        /// default VAT, a generated article code and the creating employee.
        /// </summary>
        public Article GetNewArticle(int? userI3D)
        {
            var country = new CountryBL(Session).GetDefaultCountry();
            var vat = new TaxBL(Session).GetDefaultVat();

            // A missing default VAT stops creation with a ResultException carrying
            // CouldNotFindData, before any article code is generated.
            if (vat == null)
            {
                throw new ResultException("Das Standardland besitzt keinen Standardmehrwertsteuersatz. Bitte hinterlegen Sie diesen, bevor Sie einen neuen Artikel anlegen.", DefaultMessageCodes.CouldNotFindData);
            }

            string generatedArticleCode = GenerateArticleCode(userI3D);
            // The generated code is stored both as GeneratedArticleCode and as ArticleCode, and
            // CurrencyFactor is copied from the default country's CurrencyRate. CreatedFromI3D
            // stays null when no employee is found for userI3D.
            Article article = new Article()
            {
                GeneratedArticleCode = generatedArticleCode,
                ArticleCode = generatedArticleCode,
                TaxRate = (double)vat?.TaxRate,
                VAT = vat,
                ChangeStock = true,
                State = "A",
                Vpe = 1,
                Deliverable = true,
                Picking = true,
                DeliveryTime = 14,
                Precision = 2,
                Country = country,
                CurrencyFactor = country.CurrencyRate,
                WorkUnitFactor = 1,
                WorkUnitRounding = WorkUnitRounding.FiveCentSteps,
                CreationDate = DateTime.Now,
                CreatedFromI3D = GetEmployeeFromAppUser(userI3D)?.I3D,
                VarAttributes = new VariableAttributes() { },
                DefaultArticleSearchQuantity = 1
            };

            return article;
        }

        #endregion Private Methods

        #region Article Calculation Factor

        /// <summary>
        /// Reads the article calculation factor from app settings and falls back to 1 when the
        /// setting yields no decimal value.
        /// </summary>
        public decimal GetArticleCalculationFactor()
        {
            var appSettingBL = new AppSettingsBL(Session);
            // GetSettings is awaited synchronously through GetAwaiter().GetResult(), which blocks
            // the calling thread until the settings are loaded.
            var factor = appSettingBL.GetSettings(AppSettingsConst.ArticleCalculationFactor).GetAwaiter().GetResult().GetDecimal(AppSettingsConst.ArticleCalculationFactor) ?? 1;
            // Rounds to three places with midpoints away from zero: 1.2345 becomes 1.235 and
            // -1.2345 becomes -1.235.
            decimal calculatedfactor = Math.Round((decimal)factor, 3, MidpointRounding.AwayFromZero);
            // A factor that rounds to 0, such as 0.0004, is replaced by 1, so this method never
            // returns 0.
            if (calculatedfactor == 0)
            {
                calculatedfactor = 1;
            }
            return calculatedfactor;
        }

        #endregion Article Calculation Factor

        /// <summary>
        /// Returns the main storage stock row for one article; First throws
        /// InvalidOperationException when the named query returns no rows.
        /// </summary>
        public ArticleMainStorageStock GetArticleMainStorageStocks(int articleI3D)
        {
            var paramter = new NamedQueryParameter("articleI3D", articleI3D, NHibernateUtil.Int32);

            IList<ArticleMainStorageStock> mainStorageStocks = Session.Advanced.NamedQueryAccess<ArticleMainStorageStock>().GetNamedQuery(NamedQueryEnums.Articles.Article_ArticlesMainStorageStock, paramter);

            return mainStorageStocks.First();
        }

        /// <summary>
        /// Returns the main storage stock rows of all articles from a parameterless named query,
        /// copied into a List.
        /// </summary>
        public List<ArticleMainStorageStock> GetAllMainStorageStockArticles()
        {
            IList<ArticleMainStorageStock> mainStorageStocks = Session.Advanced.NamedQueryAccess<ArticleMainStorageStock>().GetNamedQuery(NamedQueryEnums.Articles.Article_GetAllArticlesMainStorageStock);

            return mainStorageStocks.ToList();
        }

        /// <summary>
        /// Sums Intake per article and secondary storage for the given article ids, using raw SQL.
        /// </summary>
        public IList<ArticleStockDemand> GetArticleStockDemandByArticle(List<int> articleI3Ds)
        {
            // An empty list returns an empty result without running the query, and a null list
            // throws on Count.
            if (articleI3Ds.Count == 0)
            {
                return new List<ArticleStockDemand>();
            }

            List<NamedQueryParameter> parameter = new List<NamedQueryParameter>();

            // The aliases ArticleI3D, SecondaryStorageI3D and Quantity line up with the
            // ArticleStockDemand property names. Grouping yields one row per article and secondary
            // storage pair, with Quantity as the sum of its Intake values.
            string queryText = @"SELECT BP.ArtikelI3D AS ArticleI3D, BP.NebenlagerI3D AS SecondaryStorageI3D , SUM(I.Intake) AS Quantity
                        FROM Intake I
                        INNER join Bestpos2 BP on BP.I3D = I.BookingID
                        Where BP.ArtikelI3D IN (:ArticleI3Ds)
                        GROUP By bp.ArtikelI3D, BP.NebenlagerI3D
                        ";

            parameter.Add(new NamedQueryParameter("ArticleI3Ds", articleI3Ds, NHibernateUtil.Int32, true));
            IList <ArticleStockDemand> articleStockDemands = Session.Advanced.RawSqlAccess.ExecuteQuery<ArticleStockDemand>(queryText, parameter);
            return articleStockDemands;
        }

        /// <summary>
        /// Runs inside Session.WithTransaction and returns articleEntity unchanged as a success
        /// result.
        /// </summary>
        public Result<Article> SaveArticle(Article articleEntity, LoggedInUser loggedInUser, bool isnew = false)
        {
            return Session.WithTransaction(() =>
            {
                return Result<Article>.AsSuccess(articleEntity);
            });
        }
    }

}
