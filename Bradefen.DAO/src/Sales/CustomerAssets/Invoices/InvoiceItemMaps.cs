/*
 * Maps the InvoiceItem entity onto the RechPos table for NHibernate, binding each property to its
 * column through the Fluent mapping API. All mapping is declared in the constructor, which
 * FluentNHibernate runs while it builds the session factory configuration. Scalar columns become
 * plain properties. Owner, Article, VAT, CostCenter, CostObject and SecondaryStock are many-to-one
 * associations loaded through their foreign-key columns.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Invoices;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Invoices;

public class InvoiceItemMaps : ClassMap<InvoiceItem>
{
    public InvoiceItemMaps()
    {
        Table("RechPos");
        // With no column given, the identifier column takes the property name, I3D.
        Id(a => a.I3D);
        Map(aa => aa.State).Column("Status");
        // Each item must have an owning record, and Not.LazyLoad loads that owner together with
        // the item rather than as a proxy.
        References(a => a.Owner).Column("RechKopfI3D").Not.Nullable().Not.LazyLoad();
        Map(aa => aa.ItemKind).Column("Art");
        Map(aa => aa.ArticlePositionKind).Column("Artikelpositionsart");
        Map(aa => aa.InvoiceDeliveryNumber).Column("GutAbholNr");
        Map(aa => aa.InvoiceDeliveryKind).Column("GutAbholArt");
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
        // The article row is joined into the item query. If ArtikelI3D points to no row,
        // NotFound.Ignore leaves Article null instead of throwing.
        References(aa => aa.Article).Column("ArtikelI3D").Fetch.Join().NotFound.Ignore().Nullable().Not.LazyLoad();
        Map(aa => aa.ArticleCode).Column("Code").Length(60);
        Map(aa => aa.ManufacturerCode).Column("HerstCode").Length(100);
        Map(aa => aa.EANCode).Column("EANCode").Length(70);
        Map(aa => aa.Quantity).Column("Stk");
        Map(aa => aa.ChangeStock).Column("Abbuchung");
        // These three associations are lazy, so their rows are read only when the property is
        // first used, which needs the session still open.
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
        // A length of int.MaxValue marks this column as unbounded, unlike the 5000-character Text
        // and Freitext columns.
        Map(aa => aa.DBRichText).Column("Richtext").Length(int.MaxValue).Nullable();
        Map(aa => aa.DBPrice).Column("VKKalk");
        Map(aa => aa.DBTotalPrice).Column("SummeKalk");
        Map(aa => aa.DBPurchasePrice).Column("EK");
        Map(aa => aa.Discount).Column("Rabatt");
        Map(aa => aa.TaxRate).Column("MwstSatz");
        // Loaded like Article: joined, eager, and null when MwstI3D matches no row.
        References(aa => aa.VAT).Column("MwstI3D").Fetch.Join().NotFound.Ignore().Not.LazyLoad();
        Map(aa => aa.OriginPurchasePrice).Column("UrsprungEK");
        Map(aa => aa.EVP).Column("EVP");
        Map(aa => aa.ListPrice).Column("Listenpreis");
        Map(aa => aa.DBBasicPriceValue).Column("VKBasisWert");
        Map(aa => aa.DBPrintPrice).Column("VKDruck");
        Map(aa => aa.DBPrintTotalPrice).Column("SummeDruck");
        // This and the other I3D columns mapped with Map are plain key values, so no related
        // entity is loaded for them.
        Map(aa => aa.SpecialAgreementI3D).Column("SondervereinbarungI3D");
        Map(aa => aa.DeliveryDate).Column("Lieferdatum");
        Map(aa => aa.NotificationDate).Column("Benachrichtigungsdatum").Nullable();
        Map(aa => aa.UniqClearingArticleID).Column("UniqAusgleichsArtikelID");
        Map(aa => aa.RMAPosI3D).Column("RMAPosI3D");
        Map(aa => aa.ContractI3D).Column("VertragI3D");
        Map(aa => aa.ContractKind).Column("VertragArt");
        Map(a => a.DontShowDiscountText).Column("RabatttextNichtAnzeigen").Nullable();
        Map(aa => aa.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
        Map(aa => aa.OriginAssetNumber).Column("UrsprungNr");
        Map(aa => aa.OriginKind).Column("UrsprungArt");
        Map(aa => aa.OriginI3D).Column("UrsprungI3D");
        // The property is named OriginPosI3D, but its column is Ursprung, while OriginI3D uses
        // UrsprungI3D.
        Map(aa => aa.OriginPosI3D).Column("Ursprung");
        Map(aa => aa.QuantityProcessed).Column("numGutAbhol").Nullable();
    }
}
