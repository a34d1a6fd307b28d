/*
 * Maps the PickupListItem entity onto the AbholPos table with FluentNHibernate, one row per item
 * of a pickup list. The constructor sets up the identifier, a required many-to-one back to the
 * list header, and columns for layout, article data, texts and prices, plus several optional
 * references. The header's Positions collection in PickupListMaps is keyed by the same
 * AbholKopfI3D column and is inverse, so the Owner reference here is what writes that foreign key.
 */
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Data.Entities.Sales.CustomerAssets.PickupLists;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Data.Entities.Warehousing.StockManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.PickupLists
{
    public class PickupListItemMaps : ClassMap<PickupListItem>
    {
        public PickupListItemMaps()
        {
            Table("AbholPos");

            // There is no Column call, so the key column takes the property name I3D.
            Id(aa => aa.I3D);
            Map(aa => aa.State).Column("Status");

            // Not.Nullable declares the column as not null, and Not.LazyLoad loads the header with
            // the item instead of returning a proxy. The header's collection is inverse, so only
            // this reference decides which AbholKopfI3D is stored: code that adds an item must set
            // Owner as well as adding the item to Positions.
            References(a => a.Owner).Column("AbholKopfI3D").Not.Nullable().Not.LazyLoad();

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

            // Article is fetched by join in the item's own select. NotFound.Ignore turns an
            // ArtikelI3D that matches no row into a null Article rather than an error, so callers
            // must expect null even when the column has a value. ArticleCode, ManufacturerCode and
            // EANCode below are separate columns on the item.
            References(aa => aa.Article).Column("ArtikelI3D").Nullable().Fetch.Join().NotFound.Ignore().Not.LazyLoad();
            Map(aa => aa.ArticleCode).Column("Code").Length(60);
            Map(aa => aa.ManufacturerCode).Column("HerstCode").Length(100);
            Map(aa => aa.EANCode).Column("EANCode").Length(70);
            Map(aa => aa.Quantity).Column("Stk");
            Map(aa => aa.ChangeStock).Column("Abbuchung");
            // These three references are lazy, so reading them after the session is closed fails.
            // The Kostenstelle and Kostentraeger columns hold keys even though their names carry
            // no I3D suffix.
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
            // Length(int.MaxValue) makes Richtext an unbounded text column, while Text and
            // Freitext are limited to 5000 characters.
            Map(aa => aa.DBRichText).Column("Richtext").Length(int.MaxValue).Nullable();

            Map(aa => aa.DBPrice).Column("VKKalk");
            Map(aa => aa.DBTotalPrice).Column("SummeKalk");
            Map(aa => aa.DBPurchasePrice).Column("EK");
            Map(aa => aa.Discount).Column("Rabatt");
            Map(aa => aa.TaxRate).Column("MwstSatz");
            // As with Article, the VAT row is fetched by join, and a MwstI3D that matches no row
            // gives null. TaxRate above keeps a rate value on the item itself.
            References(aa => aa.VAT).Column("MwstI3D").Fetch.Join().NotFound.Ignore().Not.LazyLoad();

            Map(aa => aa.OriginPurchasePrice).Column("UrsprungEK");

            Map(aa => aa.EVP).Column("EVP");
            Map(aa => aa.ListPrice).Column("Listenpreis");

            Map(aa => aa.DBBasicPriceValue).Column("VKBasisWert");

            Map(aa => aa.DBPrintPrice).Column("VKDruck");
            Map(aa => aa.DBPrintTotalPrice).Column("SummeDruck");
            Map(aa => aa.SpecialAgreementI3D).Column("SondervereinbarungI3D");
            Map(aa => aa.DeliveryDate).Column("Lieferdatum");
            Map(aa => aa.NotificationDate).Column("Benachrichtigungsdatum").Nullable();

            Map(aa => aa.UniqClearingArticleID).Column("UniqAusgleichsArtikelID");

            Map(aa => aa.RMAPosI3D).Column("RMAPosI3D");
            Map(aa => aa.ContractI3D).Column("VertragI3D");
            Map(aa => aa.ContractKind).Column("VertragArt");
            Map(a => a.DontShowDiscountText).Column("RabatttextNichtAnzeigen").Nullable();

            Map(aa => aa.OriginAssetNumber).Column("UrsprungLiefNr");
            Map(aa => aa.OriginKind).Column("UrsprungArt");
            Map(aa => aa.OriginI3D).Column("UrsprungI3D");
            Map(aa => aa.OriginPosI3D).Column("Ursprung");
            Map(aa => aa.QuantityProcessed).Column("Liefermenge");
        }
    }
}
