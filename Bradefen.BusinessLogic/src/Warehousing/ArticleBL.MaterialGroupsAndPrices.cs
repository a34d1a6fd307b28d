/*
 * Applies a secondary material group's settings to an article, recalculates sell prices from
 * purchase-price markup tiers, and records purchase prices that come from stock bookings.
 * TakeOnSecondaryMaterialGroupSettings copies each group value whose flag is set in the take-on
 * options. For prices it calls CalculateArticleMarkups, and for selected fields it writes an
 * ArticleLogBL entry when the value actually changes. The two CalculateArticleMarkups overloads
 * pick a markup tier by purchase price and return four sell prices, a retail price (EVP) and a
 * minimum price. When no tier matches, they return the article's current values.
 * UpdateArticlePurchasePriceThroughStockBooking runs bulk updates through the NHibernate session,
 * either on the article or on one secondary stock row, and moves raw purchase-price history from
 * slot 1 to slot 2 before writing the new booking.
 */
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.InventoryManagement;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Logistics.Warehousing;
using Bradefen.Interfaces.Sales.Receipts;
using NHibernate.Criterion;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradefen.BusinessLogic.Warehousing
{
public partial class ArticleBL : BaseBL
{
/// <summary>
/// Changes the passed article in place and returns that same instance; nothing is saved here. The
/// markup block runs first so that the EVPForVK step below copies the freshly calculated EVP rather
/// than the old one.
/// </summary>
private Article TakeOnSecondaryMaterialGroupSettings (Article article, SecondaryMaterialGroup materialGroup, ArticleTakeOnOptions takeOnOptions, AppUser currentUser)
{
(double Price1, double Price2, double Price3, double Price4, decimal EVP, decimal? MinPrice) calculatedPrices;

if (takeOnOptions.Markup)
{
// A group without markups does not keep the old prices: the else branch sets all six price fields
// to zero and writes no log entries.
if (materialGroup.MaterialMarkups.Count () != 0)
{
calculatedPrices = CalculateArticleMarkups (article, materialGroup.MaterialMarkups);

if (Math.Abs (article.Price1 - calculatedPrices.Price1) > 0.001)
{
new ArticleLogBL (Session).WriteLog (article.I3D, materialGroup.WarehouseI3D
                , "VK1 (Warengruppenverwaltung)", article.Price1.ToString (), $"{ calculatedPrices.Price1 }"
                , 0, ArticleLogKind.SellPrice1, currentUser);

article.Price1 = calculatedPrices.Price1;
}

if (Math.Abs (article.Price2 - calculatedPrices.Price2) > 0.001)
{
new ArticleLogBL (Session).WriteLog (article.I3D, materialGroup.WarehouseI3D
                , "VK2 (Warengruppenverwaltung)", article.Price2.ToString (), $"{ calculatedPrices.Price2 }"
                , 0, ArticleLogKind.SellPrice2, currentUser);

article.Price2 = calculatedPrices.Price2;
}

if (Math.Abs (article.Price3 - calculatedPrices.Price3) > 0.001)
{
new ArticleLogBL (Session).WriteLog (article.I3D, materialGroup.WarehouseI3D
                , "VK3 (Warengruppenverwaltung)", article.Price3.ToString (), $"{ calculatedPrices.Price3 }"
                , 0, ArticleLogKind.SellPrice3, currentUser);

article.Price3 = calculatedPrices.Price3;
}

if (Math.Abs (article.Price4 - calculatedPrices.Price4) > 0.001)
{
new ArticleLogBL (Session).WriteLog (article.I3D, materialGroup.WarehouseI3D
                , "VK4 (Warengruppenverwaltung)", article.Price4.ToString (), $"{ calculatedPrices.Price4 }"
                , 0, ArticleLogKind.SellPrice4, currentUser);

article.Price4 = calculatedPrices.Price4;
}

// MinPrice is nullable and compared exactly, so going from null to any value, or from any value to
// null, is logged and applied.
if (article.MinPrice != calculatedPrices.MinPrice)
{
new ArticleLogBL (Session).WriteLog (article.I3D, materialGroup.WarehouseI3D
                , "Mindestpreis (Warengruppenverwaltung)", article.MinPrice.ToString (), $"{ calculatedPrices.MinPrice }"
                , 0, ArticleLogKind.MinPrice, currentUser);

article.MinPrice = calculatedPrices.MinPrice;
}

// EVP is decimal, so the tolerance uses a decimal literal; the rule is the same as for the sell
// prices.
if (Math.Abs (article.EVP - calculatedPrices.EVP) > 0.001m)
{
new ArticleLogBL (Session).WriteLog (article.I3D, materialGroup.WarehouseI3D
                , "EVP (Warengruppenverwaltung)", article.EVP.ToString (), $"{ calculatedPrices.EVP }"
                , 0, ArticleLogKind.EVP, currentUser);

article.EVP = calculatedPrices.EVP;
}
}
else
{
article.Price1 = 0;
article.Price2 = 0;
article.Price3 = 0;
article.Price4 = 0;
article.MinPrice = 0;
article.EVP = 0;
}
}

if (takeOnOptions.EVPForVK)
{
// EvpAsVkInsert selects which sell price slot receives the EVP, converted from decimal to double.
// Any value other than 1 to 4 leaves all four prices unchanged.
switch (materialGroup.EvpAsVkInsert)
{
case 1:
article.Price1 = (double) article.EVP;
break;
case 2:
article.Price2 = (double) article.EVP;
break;
case 3:
article.Price3 = (double) article.EVP;
break;
case 4:
article.Price4 = (double) article.EVP;
break;
}
}

if (takeOnOptions.StorePlace)
{
article.StorePlaceI3D = materialGroup.StorePlaceI3D;
}

if (takeOnOptions.StorePosition)
{
article.StorePositionI3D = materialGroup.StorePositionI3D;
}

if (takeOnOptions.DeliveryTime)
{
article.DeliveryTime = materialGroup.DeliveryTime;
}

if (takeOnOptions.WarrantyDuration1)
{
article.Warranty1Kind = materialGroup.Warranty1Kind;
article.Warranty1Value = materialGroup.Warranty1Value;
}

if (takeOnOptions.WarrantyDuration2)
{
article.Warranty2Kind = materialGroup.Warranty2Kind;
article.Warranty2Value = materialGroup.Warranty2Value;
}

if (takeOnOptions.DecimalPlace)
{
article.Precision = materialGroup.DecimalPlace;
}

if (takeOnOptions.Vpe)
{
article.Vpe = materialGroup.Vpe;
}

if (takeOnOptions.Unit)
{
// A unit id of 0 clears the unit. Otherwise the first unit matching the id is used, and the unit
// becomes null if the lookup finds none.
if (materialGroup.UnitI3D == 0)
{
article.ArticleUnit = null;
}
else
{
article.ArticleUnit = new ArticleUnitBL (Session).GetArticleUnits (new ArticleUnitFilter { I3D = materialGroup.UnitI3D }).FirstOrDefault ();
}
}

if (takeOnOptions.ChangeableText)
{
article.ChangeableText = materialGroup.ChangeableText;
}

if (takeOnOptions.NoMixedEk)
{
// The group stores this setting as a number, and it is cast directly to the enum, so numbers
// without a defined member pass through unchecked.
article.NoMixedEk = (Interfaces.Warehousing.ArticleManagement.PurchasePriceAsKind) materialGroup.NoMixedEk;
}

if (takeOnOptions.ScanBarcode)
{
// The group stores this flag as a number that Convert.ToBoolean maps to true when nonzero. The
// article is rewritten and logged only when the resulting boolean differs from its current value.
if (article.ScanBarcode != Convert.ToBoolean (materialGroup.ScanBarcode))
{
new ArticleLogBL (Session).WriteLog (article.I3D, materialGroup.WarehouseI3D
                , "SN bei Warenabgang (Warengruppenverwaltung)", article.ScanBarcode ? "an" : "aus", materialGroup.ScanBarcode == 1 ? "an" : "aus"
                , 0, ArticleLogKind.SerialNumberAtOutflow, currentUser);

article.ScanBarcode = Convert.ToBoolean (materialGroup.ScanBarcode);
}
}

if (takeOnOptions.Available)
{
article.Deliverable = Convert.ToBoolean (materialGroup.Available);
}

if (takeOnOptions.EkisVk)
{
article.EkIsVk = Convert.ToBoolean (materialGroup.EKIsVk);
}

if (takeOnOptions.Debiting)
{
// Same change-only pattern as the barcode flag: stock debiting is logged and rewritten only when
// it actually flips.
if (article.ChangeStock != Convert.ToBoolean (materialGroup.Debiting))
{
new ArticleLogBL (Session).WriteLog (article.I3D, materialGroup.WarehouseI3D
                , "Abbuchung (Warengruppenverwaltung)", article.ChangeStock ? "an" : "aus", materialGroup.Debiting == 1 ? "an" : "aus"
                , 0, ArticleLogKind.DebigEntry, currentUser);

article.ChangeStock = Convert.ToBoolean (materialGroup.Debiting);
}
}

if (takeOnOptions.Splitable)
{
article.Divisible = Convert.ToBoolean (materialGroup.Splitable);
}

if (takeOnOptions.NoPriceUpdate)
{
article.NoPriceUpdate = Convert.ToBoolean (materialGroup.NoPriceUpdate);
}

if (takeOnOptions.EndOfLifeAuto)
{
article.EndOfLifeAuto = Convert.ToBoolean (materialGroup.EndOfLifeAuto);
}

if (takeOnOptions.Picking)
{
article.Picking = Convert.ToBoolean (materialGroup.Picking);
}

if (takeOnOptions.Mounted)
{
article.Mounted = Convert.ToBoolean (materialGroup.Mounted);
}

// The null-conditional check means that missing VarAttributes options skip all three attribute
// copies instead of throwing.
if (takeOnOptions.VarAttributes?.VarAttribute1 == true)
{
article.VarAttributes.VarAttribute1 = materialGroup.VarAttributes.VarAttribute1;
}

if (takeOnOptions.VarAttributes?.VarAttribute2 == true)
{
article.VarAttributes.VarAttribute2 = materialGroup.VarAttributes.VarAttribute2;
}

if (takeOnOptions.VarAttributes?.VarAttribute3 == true)
{
article.VarAttributes.VarAttribute3 = materialGroup.VarAttributes.VarAttribute3;
}

if (takeOnOptions.WEEE)
{
article.WEEE = materialGroup.WEEE;
article.WEEENeeded = Convert.ToBoolean (materialGroup.WeeeNeeded);
}

if (takeOnOptions.ForeignCurrency)
{
// A country id of 0 clears the country and resets the currency factor to 1. If a nonzero id finds
// no country, Country becomes null and CurrencyFactor keeps its previous value.
if (materialGroup.ForeignCurrencyCountryI3D != 0)
{
article.Country = new Bradefen.BusinessLogic.CountryArea.CountryBL (Session).GetCountry (materialGroup.ForeignCurrencyCountryI3D);
if (article.Country != null)
{
// A currency rate of zero would make the factor useless, so it falls back to 1.
article.CurrencyFactor = article?.Country?.CurrencyRate != 0 ? article.Country.CurrencyRate : 1;
}
}
else
{
article.Country = null;
article.CurrencyFactor = 1;
}
}

if (takeOnOptions.VAT)
{
// A VAT id of 0 clears the VAT; otherwise the first VAT with that id is looked up.
article.VAT = materialGroup.VatI3D == 0 ? null : new TaxBL (Session).GetVAT(x => x.I3D == materialGroup.VatI3D);
}

if (takeOnOptions.RevenueAccount)
{
article.RevenueAccount = materialGroup.RevenueAccount;
article.RevenueAccountEU = materialGroup.RevenueAccountEU;
article.RevenueAccountOverseas = materialGroup.RevenueAccountOverseas;
article.RevenueAccountReversecharge = materialGroup.RcRevenueAccount;
}

if (takeOnOptions.ExpenseAccount)
{
article.ExpenseAccount = materialGroup.ExpenseAccount;
article.ExpenseAccountEU = materialGroup.ExpenseAccountEU;
article.ExpenseAccountOverseas = materialGroup.ExpenseAccountOverseas;
article.ExpenseAccountReversecharge = materialGroup.RcExpenseAccount;
}

if (takeOnOptions.CostCenter)
{
// Both null and 0 mean no cost center, and either one clears the article's reference.
if (materialGroup.CostCenterI3D != null && materialGroup.CostCenterI3D != 0)
{
article.CostCenter = new CostCenterBL (Session).GetCostCenterByI3D (materialGroup.CostCenterI3D.Value);
}
else
{
article.CostCenter = null;
}
}

if (takeOnOptions.CostObject)
{
// Same rule as the cost center: null or 0 clears the cost object.
if (materialGroup.CostObjectI3D != null && materialGroup.CostObjectI3D != 0)
{
article.CostObject = new CostObjectBL (Session).GetCostObjectByI3D (materialGroup.CostObjectI3D.Value);
}
else
{
article.CostObject = null;
}
}

if (takeOnOptions.IsReversecharge)
{
article.IsReversecharge = Convert.ToBoolean (materialGroup.IsReversecharge);
}

if (takeOnOptions.IsServiceArticle)
{
article.IsServiceArticle = materialGroup.IsRentArticle;
}

// A final guard so the returned article never carries a null or zero currency factor, whichever
// options ran above.
if (article ?.CurrencyFactor == null || article.CurrencyFactor == 0)
{
article.CurrencyFactor = 1;
}

return article;
}

/// <summary>
/// Among tiers whose TillEk is at or below the purchase price, the one with the lowest TillEk wins.
/// For example, with tiers at 0, 50 and 100 and a purchase price of 80, the candidates are 0 and
/// 50, and the tier at 0 is used. Each price is then the purchase price times (1 + percent/100): 80
/// with Vk1Procent 25 gives 100.
/// </summary>
public (double Price1, double Price2, double Price3, double Price4, decimal EVP, decimal? MinPrice) CalculateArticleMarkups (Article article, IList<MaterialMarkup> markups)
{
double calculatedArticlePricePriceOne = article.Price1;
double calculatedArticlePricePriceTwo = article.Price2;
double calculatedArticlePricePriceThree = article.Price3;
double calculatedArticlePricePriceFour = article.Price4;
// EVP is held as nullable here so that, when the tier has no EVP percentage, the article's current
// EVP survives and is unwrapped with .Value on return.
decimal? calculatedArticleRetailPrice = article.EVP;
decimal? calculatedArticleMinimumPrice = article.MinPrice;

MaterialMarkup calculatedMarkup = markups.Where (x => x.TillEk <= article.PurchasePrice).OrderBy (x => x.TillEk).FirstOrDefault ();

if (calculatedMarkup != null)
{
calculatedArticlePricePriceOne = article.PurchasePrice * ( (calculatedMarkup.Vk1Procent / 100) + 1 );
calculatedArticlePricePriceTwo = article.PurchasePrice * ( (calculatedMarkup.Vk2Procent / 100) + 1 );
calculatedArticlePricePriceThree = article.PurchasePrice * ( (calculatedMarkup.Vk3Procent / 100) + 1 );
calculatedArticlePricePriceFour = article.PurchasePrice * ( (calculatedMarkup.Vk4Procent / 100) + 1 );

// In this overload a missing EVP percentage keeps the existing EVP instead of recalculating it.
if (calculatedMarkup.MarkupEVKProcent != null)
{
calculatedArticleRetailPrice = (decimal) ( article.PurchasePrice * ( (calculatedMarkup.MarkupEVKProcent / 100) + 1 ) );
}

calculatedArticleMinimumPrice = Convert.ToDecimal (article.PurchasePrice * ( (calculatedMarkup.MarkupMinPriceProcent / 100) + 1 ));
}

return (calculatedArticlePricePriceOne, calculatedArticlePricePriceTwo, calculatedArticlePricePriceThree, calculatedArticlePricePriceFour, calculatedArticleRetailPrice.Value, calculatedArticleMinimumPrice);
}

/// <summary>
/// This overload differs from the MaterialMarkup one in how it treats a missing EVP percentage. It
/// counts as 0, so the EVP becomes the purchase price itself: for example, 80 stays 80.
/// </summary>
public (double Price1, double Price2, double Price3, double Price4, decimal EVP, decimal? MinPrice) CalculateArticleMarkups (Article article, IList<SecondaryMaterialMarkup> markups)
{
double calculatedArticlePricePriceOne = article.Price1;
double calculatedArticlePricePriceTwo = article.Price2;
double calculatedArticlePricePriceThree = article.Price3;
double calculatedArticlePricePriceFour = article.Price4;
decimal calculatedArticleRetailPrice = article.EVP;
decimal? calculatedArticleMinimumPrice = article.MinPrice;

SecondaryMaterialMarkup calculatedMarkup = markups.Where (x => x.TillEk <= article.PurchasePrice).OrderBy (x => x.TillEk).FirstOrDefault ();

if (calculatedMarkup != null)
{
calculatedArticlePricePriceOne = article.PurchasePrice * ( (calculatedMarkup.Vk1Procent / 100) + 1 );
calculatedArticlePricePriceTwo = article.PurchasePrice * ( (calculatedMarkup.Vk2Procent / 100) + 1 );
calculatedArticlePricePriceThree = article.PurchasePrice * ( (calculatedMarkup.Vk3Procent / 100) + 1 );
calculatedArticlePricePriceFour = article.PurchasePrice * ( (calculatedMarkup.Vk4Procent / 100) + 1 );
calculatedArticleRetailPrice = (decimal) ( article.PurchasePrice * ( ((calculatedMarkup.MarkupEVKProcent ?? 0) / 100) + 1 ) );
calculatedArticleMinimumPrice = Convert.ToDecimal (article.PurchasePrice * ( (calculatedMarkup.MarkupMinPriceProcent / 100) + 1 ));
}

return (calculatedArticlePricePriceOne, calculatedArticlePricePriceTwo, calculatedArticlePricePriceThree, calculatedArticlePricePriceFour, calculatedArticleRetailPrice, calculatedArticleMinimumPrice);
}

/// <summary>
/// A storage I3D of 0 or less targets the article's own purchase-price fields; a positive one
/// targets the SecondaryStockArticle row for that article and stock. The method always returns
/// success.
/// </summary>
public Result UpdateArticlePurchasePriceThroughStockBooking (AppUser currentUser, IReceiptBase receipt, IReceiptItemBase item, IStock storage, int articleI3D, decimal stockBookingPurchasePrice, decimal newPurchasePrice, decimal oldPurchasePrice)
{
// The Linq Update calls below run as direct database updates on this session rather than through
// loaded entity objects.
var session = Session.GetSession ();

if (storage.I3D <= 0)
{
// The slot 1 history must be copied into slot 2 before slot 1 is overwritten; swapping the order
// would copy the new booking into both slots.
session.Query<Article> ()
.Where (f => f.I3D == articleI3D)
.Update (e => new
{
RawEk2 = e.RawEk1,
RawEk2Date = e.RawEk1Date,
RawEk2ObjectI3D = e.RawEk1ObjectI3D,
RawEk2ObjectKind = e.RawEk1ObjectKind
});

// PurchasePrice is written only when it changed, but the raw slot 1 fields always receive the
// booking price, the current time and the originating receipt.
if (oldPurchasePrice != newPurchasePrice)
{
session.Query<Article> ()
.Where (f => f.I3D == articleI3D)
.Update (e => new
{
PurchasePrice = newPurchasePrice,
RawEk1 = stockBookingPurchasePrice,
RawEk1Date = DateTime.Now,
RawEk1ObjectI3D = receipt.I3D,
RawEk1ObjectKind = receipt.ReceiptKind
});
}
else
{
session.Query<Article> ()
.Where (f => f.I3D == articleI3D)
.Update (e => new
{
RawEk1 = stockBookingPurchasePrice,
RawEk1Date = DateTime.Now,
RawEk1ObjectI3D = receipt.I3D,
RawEk1ObjectKind = receipt.ReceiptKind
});
}
}
else
{
// Same two-step history shift as the article branch, limited to the one row matching both the
// article and the secondary stock.
session.Query<SecondaryStockArticle> ()
.Where (f => f.Article.I3D == articleI3D && f.SecondaryStock.I3D == storage.I3D)
.Update (e => new
{
RawEk2 = e.RawEk1,
RawEk2Date = e.RawEk1Date,
RawEk2ObjectI3D = e.RawEk1ObjectI3D,
RawEk2ObjectKind = e.RawEk1ObjectKind
});

if (oldPurchasePrice != newPurchasePrice)
{
session.Query<SecondaryStockArticle> ()
.Where (f => f.Article.I3D == articleI3D && f.SecondaryStock.I3D == storage.I3D)
.Update (e => new
{
PurchasePrice = newPurchasePrice,
RawEk1 = stockBookingPurchasePrice,
RawEk1Date = DateTime.Now,
RawEk1ObjectI3D = receipt.I3D,
RawEk1ObjectKind = receipt.ReceiptKind
});
}
else
{
session.Query<SecondaryStockArticle> ()
.Where (f => f.Article.I3D == articleI3D && f.SecondaryStock.I3D == storage.I3D)
.Update (e => new
{
RawEk1 = stockBookingPurchasePrice,
RawEk1Date = DateTime.Now,
RawEk1ObjectI3D = receipt.I3D,
RawEk1ObjectKind = receipt.ReceiptKind
});
}
}

// Only an actual price change produces a purchase-price log entry; bookings at an unchanged price
// update only the raw history.
if (oldPurchasePrice != newPurchasePrice)
{
var log = new ArticleLogBL (this.Session);
log.WritePurchasePriceChangeLog (currentUser, receipt, item, storage, oldPurchasePrice, newPurchasePrice);
}

return Result.AsSuccess ();
}

}
}
