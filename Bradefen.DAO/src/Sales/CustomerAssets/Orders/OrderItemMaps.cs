/*
 * Maps the OrderItem entity onto the AufPos table with FluentNHibernate, all in one constructor:
 * the key, the scalar columns, the many-to-one references and a one-to-many collection of helpdesk
 * timers. The owner, article and VAT references load eagerly with the item. Cost center, cost
 * object, secondary stock and the timers load only when first accessed.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Orders;
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Orders
{
    public class OrderItemMaps : ClassMap<OrderItem>
    {
        public OrderItemMaps()
        {
            Table("AufPos");
            Id(aa => aa.I3D);

            Map(aa => aa.State).Column("Status");
            // Every item must have an owning row in AufKopfI3D. Not.LazyLoad loads that owner
            // together with the item rather than as a proxy.
            References(a => a.Owner).Column("AufKopfI3D").Not.Nullable().Not.LazyLoad();
            Map(aa => aa.ItemKind).Column("Art").Nullable();

            Map(aa => aa.ArticlePositionKind).Column("Artikelpositionsart"); ;
            Map(aa => aa.InvoiceDeliveryNumber).Column("RechLiefNr");
            Map(aa => aa.InvoiceDeliveryKind).Column("RechLiefArt");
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
            // The article link is optional and is joined into the same query. With
            // NotFound.Ignore, an ArtikelI3D that matches no row yields a null Article instead of
            // an error on load.
            References(aa => aa.Article).Column("ArtikelI3D").Nullable().Fetch.Join().NotFound.Ignore().Not.LazyLoad();
            Map(aa => aa.ArticleCode).Column("Code").Length(60);
            Map(aa => aa.ManufacturerCode).Column("HerstCode").Length(100);
            Map(aa => aa.EANCode).Column("EANCode").Length(70);
            Map(aa => aa.Quantity).Column("Stk");
            Map(aa => aa.ChangeStock).Column("Abbuchung");
            // These three references are lazy proxies, resolved by a separate query on first
            // access while the session is open.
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
            // Text and free text are capped at 5000 characters. Richtext takes the largest
            // possible length for bodies that exceed that cap, and it may be null.
            Map(aa => aa.DBText).Column("Text").Length(5000);
            Map(aa => aa.DBFreeText).Column("Freitext").Length(5000);
            Map(aa => aa.DBRichText).Column("Richtext").Length(int.MaxValue).Nullable();
            Map(aa => aa.DBPrice).Column("VKKalk");
            Map(aa => aa.DBTotalPrice).Column("SummeKalk");
            Map(aa => aa.DBPurchasePrice).Column("EK");
            Map(aa => aa.Discount).Column("Rabatt");
            Map(aa => aa.TaxRate).Column("MwstSatz");
            // VAT is joined eagerly like Article, and a missing MwstI3D row leaves VAT null.
            // TaxRate is still stored separately in MwstSatz.
            References(aa => aa.VAT).Column("MwstI3D").Fetch.Join().NotFound.Ignore().Not.LazyLoad();
            Map(aa => aa.OriginPurchasePrice).Column("UrsprungEK");
            Map(aa => aa.EVP).Column("EVP");
            Map(aa => aa.ListPrice).Column("Listenpreis");
            Map(aa => aa.DBBasicPriceValue).Column("VKBasisWert");
            Map(aa => aa.DBPrintPrice).Column("VKDruck");
            Map(aa => aa.DBPrintTotalPrice).Column("SummeDruck");
            // This and the later I3D columns are plain values rather than references, so no
            // related entity is loaded or checked for them.
            Map(aa => aa.SpecialAgreementI3D).Column("SondervereinbarungI3D");
            Map(aa => aa.DeliveryDate).Column("Lieferdatum");
            Map(aa => aa.NotificationDate).Column("Benachrichtigungsdatum").Nullable();
            Map(aa => aa.UniqClearingArticleID).Column("UniqAusgleichsArtikelID");
            Map(aa => aa.RMAPosI3D).Column("RMAPosI3D");
            Map(aa => aa.ContractI3D).Column("VertragI3D");
            Map(aa => aa.ContractKind).Column("VertragArt");
            Map(a => a.DontShowDiscountText).Column("RabatttextNichtAnzeigen").Nullable();
            Map(aa => aa.OriginAssetNumber).Column("UrsprungAngNr"); ;
            Map(aa => aa.OriginKind).Column("UrsprungArt");
            Map(aa => aa.OriginI3D).Column("UrsprungI3D");
            Map(aa => aa.OriginPosI3D).Column("UrsprungPosI3D");
            // ReadOnly leaves Liefermenge out of inserts and updates, so changes to
            // QuantityProcessed are never written back through this mapping.
            Map(aa => aa.QuantityProcessed).Column("Liefermenge").ReadOnly();
            Map(aa => aa.QuantityPicked).Column("Kommisioniert");
            Map(aa => aa.QuantityOrdered).Column("EKStkBestellt");
            Map(aa => aa.PurchaseOrderInformation).Column("Bestellinformation").Length(50);
            Map(aa => aa.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
            // The timer rows hold AufPosI3D, which points back to this item.
            HasMany(aa => aa.HelpdeskTimer)
                .KeyColumn("AufPosI3D")
                .LazyLoad();
        }
    }
}
