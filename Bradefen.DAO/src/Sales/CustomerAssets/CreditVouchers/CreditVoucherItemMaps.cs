/*
 * Maps CreditVoucherItem onto the GutPos table with FluentNHibernate, one property per column, so
 * NHibernate can load and save credit voucher positions. Each item references its Owner through
 * GutKopfI3D, which must be set and is loaded together with the item. Article and VAT are fetched
 * in the same query by join, while cost center, cost object and secondary stock are loaded on
 * first access. Text columns carry explicit lengths that NHibernate uses for parameter sizes and
 * schema generation.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.CreditVouchers;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.CreditVouchers;

public class CreditVoucherItemMaps : ClassMap<CreditVoucherItem>
{
    public CreditVoucherItemMaps()
    {
        Table("GutPos");
        Id(aa => aa.I3D);
        Map(aa => aa.State).Column("Status");
        // Not.Nullable makes NHibernate reject saving an item without an owner, and Not.LazyLoad
        // loads the owner with the item instead of as a proxy.
        References(a => a.Owner).Column("GutKopfI3D").Not.Nullable().Not.LazyLoad();
        Map(aa => aa.ItemKind).Column("Art").Nullable();
        Map(aa => aa.ArticlePositionKind).Column("Artikelpositionsart");
        Map(aa => aa.PurchaseOrderNumber).Column("BestellNr").Length(50);
        Map(aa => aa.Position).Column("Pos");
        Map(aa => aa.Visible).Column("Visible");
        Map(aa => aa.GroupID).Column("GrpID");
        Map(aa => aa.GroupBeginEnd).Column("GrpBegEnd");
        Map(aa => aa.Indent).Column("Indent");
        Map(aa => aa.FontStyle).Column("FontStyle");
        Map(aa => aa.FontSize).Column("FontSize");
        Map(aa => aa.FontName).Column("FontName").Length(30);
        Map(aa => aa.FontColor).Column("FontColor");
        Map(aa => aa.Expanded).Column("Expanded").Nullable();
        // The join pulls the article into the same select, and NotFound.Ignore turns an ArtikelI3D
        // that matches no article row into a null Article instead of an error.
        References(aa => aa.Article).Column("ArtikelI3D").Nullable().Fetch.Join().NotFound.Ignore().Not.LazyLoad();
        Map(aa => aa.ArticleCode).Column("Code").Length(60);
        Map(aa => aa.ManufacturerCode).Column("HerstCode").Length(100);
        Map(aa => aa.EANCode).Column("EANCode").Length(70);
        Map(aa => aa.Quantity).Column("Stk");
        Map(aa => aa.ChangeStock).Column("Abbuchung");
        // These three references stay proxies until first accessed, and that first access needs an
        // open session.
        References(aa => aa.CostCenter).Column("Kostenstelle").LazyLoad();
        References(aa => aa.CostObject).Column("Kostentraeger").LazyLoad();
        References(aa => aa.SecondaryStock).Column("NebenlagerI3D").LazyLoad();
        Map(aa => aa.RevenueAccount).Column("ErloesKTO");
        Map(aa => aa.WEEE).Column("WEEE").Length(100);
        Map(aa => aa.WEEENeeded).Column("WEEEPflicht");
        Map(aa => aa.ProductLine).Column("Produktlinie").Length(50);
        Map(aa => aa.QuantityBarcodes).Column("numBarcodes").Nullable();
        Map(aa => aa.BarcodePartList).Column("SNStueckliste");
        Map(aa => aa.BarcodePartListPos).Column("SNStuecklistePos");
        Map(aa => aa.CustomerCostCenter).Column("Kundenkostenstelle").Length(300);
        Map(aa => aa.DBText).Column("Text").Length(5000);
        Map(aa => aa.DBFreeText).Column("Freitext").Length(5000);
        // int.MaxValue removes the length cap that the Text and Freitext columns have at 5000
        // characters.
        Map(aa => aa.DBRichText).Column("Richtext").Length(int.MaxValue).Nullable();
        Map(aa => aa.DBPrice).Column("VKKalk");
        Map(aa => aa.DBTotalPrice).Column("SummeKalk");
        Map(aa => aa.DBPurchasePrice).Column("EK");
        Map(aa => aa.Discount).Column("Rabatt");
        Map(aa => aa.TaxRate).Column("MwstSatz");
        // VAT is loaded the same way as Article: it is joined in, and a MwstI3D with no matching
        // row leaves VAT null.
        References(aa => aa.VAT).Column("MwstI3D").Fetch.Join().NotFound.Ignore().Not.LazyLoad();
        Map(aa => aa.EVP).Column("EVP");
        Map(aa => aa.ListPrice).Column("Listenpreis");
        Map(aa => aa.DBBasicPriceValue).Column("VKBasisWert");
        Map(aa => aa.DBPrintPrice).Column("VKDruck");
        Map(aa => aa.DBPrintTotalPrice).Column("SummeDruck");
        Map(aa => aa.SpecialAgreementI3D).Column("SondervereinbarungI3D");
        Map(aa => aa.DeliveryDate).Column("Lieferdatum");
        Map(aa => aa.NotificationDate).Column("Benachrichtigungsdatum").Nullable();
        Map(aa => aa.UniqClearingArticleID).Column("UniqAusgleichsArtikelID");
        Map(aa => aa.ContractI3D).Column("VertragI3D");
        Map(aa => aa.ContractKind).Column("VertragArt");
        Map(a => a.DontShowDiscountText).Column("RabatttextNichtAnzeigen").Nullable();

        // Ursprungswerte
        Map(aa => aa.OriginAssetNumber).Column("UrsprungNr");
        Map(aa => aa.OriginKind).Column("UrsprungArt");
        Map(aa => aa.OriginI3D).Column("UrsprungI3D");
        // OriginPosI3D is stored in the plain Ursprung column, not in a column whose name ends in
        // PosI3D.
        Map(aa => aa.OriginPosI3D).Column("Ursprung");
        Map(aa => aa.OriginPurchasePrice).Column("UrsprungEK");

        // weitere Kennzeichnungen
        Map(aa => aa.ValueCreditVoucher).Column("WertGutschrift");
    }
}
