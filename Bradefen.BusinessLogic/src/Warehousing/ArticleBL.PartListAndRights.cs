/*
 * Keeps part lists in step with a changed article and checks a user's rights before an article is
 * saved. UpdatePartList runs in one session transaction. It writes the article's purchase price
 * and description into every part-list row that uses it. When asked, it also copies the four sell
 * prices into those rows and recomputes the sell prices of one parent article, logging each change
 * that exceeds the parent's Precision. CheckUserRightBeforeSave loads four rights in a single
 * call, then checks them against the fields that NHibernate reports as dirty on the article.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.Warehousing.StockManagement;
using Bradefen.Core;
using Bradefen.DAO;
using Bradefen.Data.Entities;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Warehousing;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using System;
using System.Linq;
using Bradefen.Interfaces.BL;
using System.Transactions;
using NHibernate.Transform;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using System.Linq.Expressions;
using Bradefen.BusinessLogic.Administration;
using ZiggyCreatures.Caching.Fusion;

namespace Bradefen.BusinessLogic.Warehousing
{
	public partial class ArticleBL : BaseBL
	{
		private Interfaces.BL.Result UpdatePartList(Article article, LoggedInUser loggedInUser)
		{
			// Matches every part-list row in which this article is a component, under any parent.
			Expression<Func<PartListArticle, bool>> partList = f => f.Article.I3D == article.I3D;

			return Session.WithTransaction(() =>
			{
				// Columns pile up on this builder and are only written when Update() runs, either
				// in the early return or at the end, so sell prices can still be added further
				// down.
				UpdateBuilder<PartListArticle> updateBuilder = Session.GetGenericDAO<PartListArticle>()
					.Query()
					.Where(partList)
					.UpdateBuilder()
					.Set(f => f.PurchasePrice, (decimal)article.PurchasePrice)
					.Set(f => f.Text, article.Description);

				// Picks only the first row whose parent has no fixed sell price. If the article
				// sits in several such part lists, only that one parent is recalculated below.
				PartListArticle parentParticle = Session.GetSession().Query<PartListArticle>()
					.FirstOrDefault(f => f.Article.I3D == article.I3D
											&& f.ParentArticle.IsPartListWithFixedSellPrice == false);

				// With no such parent, only purchase price and description are written, even when
				// UpdateVKsInPartList is set.
				if (parentParticle == null)
				{
					updateBuilder.Update();
					return Interfaces.BL.Result.AsSuccess();
				}

				// Without this flag the rows keep their own sell prices and no parent price is
				// touched.
				if (article.UpdateVKsInPartList)
				{
					updateBuilder.Set(f => f.Price1, (decimal)article.Price1)
								.Set(f => f.Price2, (decimal)article.Price2)
								.Set(f => f.Price3, (decimal)article.Price3)
								.Set(f => f.Price4, (decimal)article.Price4);

					// The sum adds every other row of the parent's part list plus this article's
					// new price. This article's own row is left out because its stored price has
					// not been updated yet. Each row is weighted by its own quantity. For example,
					// with sibling rows of quantity 1 at 10 and quantity 3 at 5, and this row of
					// quantity 2 at a new price of 7, the result is 1*10 + 3*5 + 2*7 = 39.
					var vk1 = parentParticle.ParentArticle.PartListArticles
						.Where(f => f.I3D != parentParticle.I3D)
						.Sum(f => f.Quantity * f.Price1)
						+ parentParticle.Quantity * (decimal)article.Price1;

					var vk2 = parentParticle.ParentArticle.PartListArticles
						.Where(f => f.I3D != parentParticle.I3D)
						.Sum(f => f.Quantity * f.Price2)
						+ parentParticle.Quantity * (decimal)article.Price2;

					var vk3 = parentParticle.ParentArticle.PartListArticles
						.Where(f => f.I3D != parentParticle.I3D)
						.Sum(f => f.Quantity * f.Price3)
						+ parentParticle.Quantity * (decimal)article.Price3;

					var vk4 = parentParticle.ParentArticle.PartListArticles
						.Where(f => f.I3D != parentParticle.I3D)
						.Sum(f => f.Quantity * f.Price4)
						+ parentParticle.Quantity * (decimal)article.Price4;

					// Bulk-updates the parent's four sell prices, converting the decimal sums back
					// to double.
					Expression<Func<Article, bool>> where = f => f.I3D == parentParticle.ParentArticle.I3D;

					var currentParent = Session.GetGenericDAO<Article>()
						.Query()
						.Where(where)
						.UpdateBuilder()
						.Set(f => f.Price1, (double)vk1)
						.Set(f => f.Price2, (double)vk2)
						.Set(f => f.Price3, (double)vk3)
						.Set(f => f.Price4, (double)vk4)
						.Update();

					// Each log compares the parent's loaded PriceN with the new sum and skips
					// changes within Precision. For example, Price1 10.00, vk1 10.004 and
					// Precision 0.01 give a difference of 0.004, so nothing is logged.
					var articleLogBl = new ArticleLogBL(Session);

					if (Math.Abs(parentParticle.ParentArticle.Price1 - (double)vk1) > parentParticle.ParentArticle.Precision)
					{
						articleLogBl.WriteLog(
							parentParticle.ParentArticle.I3D,
							null,
							"VK1 (Stücklistenaktualisierung)",
							parentParticle.ParentArticle.Price1.ToString(),
							vk1.ToString(),
							0,
							ArticleLogKind.SellPrice1,
							loggedInUser.User
						);
					}

					if (Math.Abs(parentParticle.ParentArticle.Price2 - (double)vk2) > parentParticle.ParentArticle.Precision)
					{
						articleLogBl.WriteLog(
							parentParticle.ParentArticle.I3D,
							null,
							"VK2 (Stücklistenaktualisierung)",
							parentParticle.ParentArticle.Price2.ToString(),
							vk2.ToString(),
							0,
							ArticleLogKind.SellPrice2,
							loggedInUser.User
						);
					}

					if (Math.Abs(parentParticle.ParentArticle.Price3 - (double)vk3) > parentParticle.ParentArticle.Precision)
					{
						articleLogBl.WriteLog(
							parentParticle.ParentArticle.I3D,
							null,
							"VK3 (Stücklistenaktualisierung)",
							parentParticle.ParentArticle.Price3.ToString(),
							vk3.ToString(),
							0,
							ArticleLogKind.SellPrice3,
							loggedInUser.User
						);
					}

					if (Math.Abs(parentParticle.ParentArticle.Price4 - (double)vk4) > parentParticle.ParentArticle.Precision)
					{
						articleLogBl.WriteLog(
							parentParticle.ParentArticle.I3D,
							null,
							"VK4 (Stücklistenaktualisierung)",
							parentParticle.ParentArticle.Price4.ToString(),
							vk4.ToString(),
							0,
							ArticleLogKind.SellPrice4,
							loggedInUser.User
						);
					}
				}

				// When the flag was set, the row update now also carries the four sell prices
				// added above.
				updateBuilder.Update();
				return Interfaces.BL.Result.AsSuccess();
			});
		}

		/// <summary>
		/// Returns the first failed check as an error result, or success. Checks run in order, so
		/// the earliest failure decides the message.
		/// </summary>
		private Interfaces.BL.Result CheckUserRightBeforeSave(Article articleEntity, LoggedInUser loggedInUser)
		{
			// UserI3D must be present and not negative before it is used as the rights key.
			Guard.NotNull(loggedInUser, nameof(loggedInUser));
			Guard.NotNull(loggedInUser.UserI3D, nameof(loggedInUser.UserI3D));
			Guard.NotLessThan(loggedInUser.UserI3D!.Value, 0, nameof(loggedInUser.UserI3D));

			// The returned collection holds the requested rights the user has, and each check
			// below tests membership in it.
			var rightChecks = new AppRightsBL(Session).CheckRightsFromUser(
				loggedInUser.UserI3D!.Value,
				[
					UserRightsConst.Purchase.StockList.STORE_ARTICLE,
					UserRightsConst.Purchase.StockList.CREATE_NEW_ARTICLE,
					UserRightsConst.Purchase.StockList.CHANGE_ARTICLE_PRICE,
					UserRightsConst.Purchase.StockList.CHANGE_SERIALNUMBER_REQUIRED_FLAG
				]
			);

			// An article with I3D of zero or less counts as new. It needs only CREATE_NEW_ARTICLE,
			// and every later check is skipped.
			if (articleEntity.I3D <= 0)
			{
				if (!rightChecks.Contains(UserRightsConst.Purchase.StockList.CREATE_NEW_ARTICLE))
				{
					return Interfaces.BL.Result.AsError("Sie haben kein Recht neue Artikel anzulegen");
				}

				return Interfaces.BL.Result.AsSuccess();
			}

			// A dirty ChangedDate on an existing article is reported with the
			// ChangedByOtherInstance code, before any right is checked.
			if (articleEntity.ChangedDate is not null && Session.GetSession().IsDirtyProperty(articleEntity, nameof(articleEntity.ChangedDate)))
			{
				return Interfaces.BL.Result<Article>.AsError(
					"Artikel wurde von einer anderen Instanz geändert.",
					DefaultMessageCodes.ChangedByOtherInstance);
			}

			if (!rightChecks.Contains(UserRightsConst.Purchase.StockList.STORE_ARTICLE))
			{
				return Interfaces.BL.Result.AsError("Sie haben kein Recht Artikel zu speichern", DefaultMessageCodes.RightCheckFailed);
			}

			// Changing ScanBarcode needs the serial-number-required right, and the error message
			// names that property.
			if (Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.ScanBarcode)) && !rightChecks.Contains(UserRightsConst.Purchase.StockList.CHANGE_SERIALNUMBER_REQUIRED_FLAG))
			{
				return Interfaces.BL.Result.AsError("Sie haben kein Recht um die Eigenschaft 'Seriennummerpflichtig' zu ändern.", DefaultMessageCodes.RightCheckFailed);
			}

			// Any change to one of these nine price fields, the sell prices, EVP, list, minimum
			// and the two raw purchase prices, needs CHANGE_ARTICLE_PRICE.
			if (Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.Price1)) ||
				Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.Price2)) ||
				Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.Price3)) ||
				Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.Price4)) ||
				Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.EVP)) ||
				Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.ListPrice)) ||
				Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.MinPrice)) ||
				Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.RawEk1)) ||
				Session.GetSession().IsDirtyProperty(articleEntity, nameof(Article.RawEk2)))
			{
				if (!rightChecks.Contains(UserRightsConst.Purchase.StockList.CHANGE_ARTICLE_PRICE))
				{
					return Interfaces.BL.Result.AsError("Sie haben kein Recht Preise zu verändern");
				}
			}

			// Reached when the article is existing, unchanged elsewhere, and the user holds every
			// right that its dirty fields require.
			return Interfaces.BL.Result.AsSuccess();
		}
	}
}
