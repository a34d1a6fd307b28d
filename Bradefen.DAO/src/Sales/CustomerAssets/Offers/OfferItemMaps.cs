/*
 * Maps an offer line item onto table AngPos with every column named explicitly. It derives from
 * ClassMap directly, so it declares its own key. Each item must belong to one offer, which is
 * loaded with it. The article and VAT entries are joined into the same query, while cost center,
 * cost object and secondary stock stay lazy until touched. The remaining columns are plain values,
 * so a renamed column here must match the table.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Offers;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Offers
{
    /// <summary>
    /// Maps one offer line item to the AngPos table (AngKopfI3D to its offer), with the columns the order item mapping
    /// names that AngPos holds too (as the temporary AngPos mapping lists them; the offer's delivery and invoice link is
    /// AufLiefRechNr/AufLiefRechArt). AngPos has no origin, delivered-quantity or barcode-count columns.
    /// </summary>
    public class OfferItemMaps : ClassMap<OfferItem>
    {
        public OfferItemMaps()
        {
            Table("AngPos");
            // The class does not use BaseMaps, so it names its key itself; I3D is the identifier
            // NHibernate uses to load and update a single item.
            Id(aa => aa.I3D);

            Map(aa => aa.State).Column("Status");
            // Not.Nullable makes the offer key required, and Not.LazyLoad loads the real offer
            // rather than a proxy, so Owner can still be read after the session closes.
            References(a => a.Owner).Column("AngKopfI3D").Not.Nullable().Not.LazyLoad();
            Map(aa => aa.ItemKind).Column("Art").Nullable();

            Map(aa => aa.ArticlePositionKind).Column("Artikelpositionsart");
            Map(aa => aa.InvoiceDeliveryNumber).Column("AufLiefRechNr");
            Map(aa => aa.InvoiceDeliveryKind).Column("AufLiefRechArt");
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
            // The article is joined into the item's select and loaded eagerly. NotFound.Ignore
            // turns an ArtikelI3D that matches no article row into a null Article instead of an
            // error, while the item's own Code, HerstCode and EANCode columns keep their values.
            References(aa => aa.Article).Column("ArtikelI3D").Nullable().Fetch.Join().NotFound.Ignore().Not.LazyLoad();
            Map(aa => aa.ArticleCode).Column("Code").Length(60);
            Map(aa => aa.ManufacturerCode).Column("HerstCode").Length(100);
            Map(aa => aa.EANCode).Column("EANCode").Length(70);
            Map(aa => aa.Quantity).Column("Stk");
            Map(aa => aa.ChangeStock).Column("Abbuchung");
            // These three references are proxies loaded on first access, which needs an open
            // session; reading them after the session closes fails.
            References(aa => aa.CostCenter).Column("Kostenstelle").LazyLoad();
            References(aa => aa.CostObject).Column("Kostentraeger").LazyLoad();
            References(aa => aa.SecondaryStock).Column("NebenlagerI3D").LazyLoad();
            Map(aa => aa.RevenueAccount).Column("ErloesKTO");
            Map(aa => aa.WEEE).Column("WEEE").Length(100);
            Map(aa => aa.WEEENeeded).Column("WEEEPflicht");
            Map(aa => aa.ProductLine).Column("Produktlinie").Length(50);
            Map(aa => aa.BarcodePartList).Column("SNStueckliste");
            Map(aa => aa.BarcodePartListPos).Column("SNStuecklistePos");
            Map(aa => aa.CustomerCostCenter).Column("Kundenkostenstelle").Length(300);
            Map(aa => aa.DBText).Column("Text").Length(5000);
            Map(aa => aa.DBFreeText).Column("Freitext").Length(5000);
            // Only the rich text column is unbounded and nullable; Text and Freitext above are
            // capped at 5000 characters.
            Map(aa => aa.DBRichText).Column("Richtext").Length(int.MaxValue).Nullable();
            Map(aa => aa.DBPrice).Column("VKKalk");
            Map(aa => aa.DBTotalPrice).Column("SummeKalk");
            Map(aa => aa.DBPurchasePrice).Column("EK");
            Map(aa => aa.Discount).Column("Rabatt");
            Map(aa => aa.TaxRate).Column("MwstSatz");
            // Loaded like Article: joined, eager, and null when MwstI3d matches no row. TaxRate
            // comes from the item's own MwstSatz column, so the rate survives a missing VAT entry.
            References(aa => aa.VAT).Column("MwstI3d").Fetch.Join().NotFound.Ignore().Not.LazyLoad();
            Map(aa => aa.OriginPurchasePrice).Column("UrsprungEK");
            Map(aa => aa.EVP).Column("EVP");
            Map(aa => aa.ListPrice).Column("Listenpreis");
            Map(aa => aa.DBBasicPriceValue).Column("VKBasisWert");
            Map(aa => aa.DBPrintPrice).Column("VKDruck");
            Map(aa => aa.DBPrintTotalPrice).Column("SummeDruck");
            // SpecialAgreementI3D, RMAPosI3D, ContractI3D and HelpdeskI3D are plain key values,
            // not references, so loading an item never loads those records.
            Map(aa => aa.SpecialAgreementI3D).Column("SondervereinbarungI3D");
            Map(aa => aa.DeliveryDate).Column("Lieferdatum");
            Map(aa => aa.NotificationDate).Column("Benachrichtigungsdatum").Nullable();
            Map(aa => aa.RMAPosI3D).Column("RMAPosI3D");
            Map(aa => aa.ContractI3D).Column("VertragI3D");
            Map(aa => aa.ContractKind).Column("VertragArt");
            Map(a => a.DontShowDiscountText).Column("RabatttextNichtAnzeigen").Nullable();
            Map(aa => aa.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
        }
    }
}
