/*
 * Tells NHibernate, through a FluentNHibernate class map, how each DeliveryListItem is stored in
 * the LiefPos table: its I3D identifier, the column behind each scalar property, and which
 * properties are foreign-key references to other entities. NHibernate builds the map once when it
 * is configured and uses it for every load and save of items. The references are fetched
 * differently: owner, article and VAT load together with the item, while cost center, cost object
 * and secondary stock load only when first accessed.
 */
using System;
using System.ComponentModel.Design;
using System.Linq;
using Bradefen.Data.Entities.Sales.CustomerAssets.DeliveryLists;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.DeliveryLists
{
	public class DeliveryListItemMaps : ClassMap<DeliveryListItem>
	{
		public DeliveryListItemMaps()
		{
			Table("LiefPos");

			Id(aa => aa.I3D);

			Map(aa => aa.State).Column("Status");
			// Every item must have an owner, and the owner is loaded together with the item, so no
			// further lazy query is needed to reach it.
			References(a => a.Owner).Column("LiefKopfI3D").Not.Nullable().Not.LazyLoad();
			Map(aa => aa.ItemKind).Column("Art");
			Map(aa => aa.ArticlePositionKind).Column("Artikelpositionsart");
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
			// NotFound.Ignore turns an ArtikelI3D value with no matching article row into a null
			// Article instead of an error, and the join fetch reads the article in the same query
			// as the item.
			References(aa => aa.Article).Column("ArtikelI3D").Nullable().Fetch.Join().NotFound.Ignore().Not.LazyLoad();
			Map(aa => aa.ArticleCode).Column("Code").Length(60);
			Map(aa => aa.ManufacturerCode).Column("HerstCode").Length(100);
			Map(aa => aa.EANCode).Column("EANCode").Length(70);
			Map(aa => aa.Quantity).Column("Stk");
			Map(aa => aa.ChangeStock).Column("Abbuchung");
			// These three references stay proxies until first accessed, so touching them after the
			// session has closed cannot load them.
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
			// The Int32.MaxValue length lets rich text go beyond the 5000-character limit set for
			// the plain and free text columns.
			Map(aa => aa.DBRichText).Column("Richtext").Length(Int32.MaxValue).Nullable();
			Map(aa => aa.DBPrice).Column("VKKalk");
			Map(aa => aa.DBTotalPrice).Column("SummeKalk");
			Map(aa => aa.DBPurchasePrice).Column("EK");
			Map(aa => aa.Discount).Column("Rabatt");
			Map(aa => aa.TaxRate).Column("MwstSatz");
			References(aa => aa.VAT).Column("MwstI3D").NotFound.Ignore().Fetch.Join().Not.LazyLoad();
			Map(aa => aa.OriginPurchasePrice).Column("UrsprungEK");
			Map(aa => aa.EVP).Column("EVP");
			Map(aa => aa.ListPrice).Column("Listenpreis");
			Map(aa => aa.DBBasicPriceValue).Column("VKBasisWert");
			Map(aa => aa.DBPrintPrice).Column("VKDruck");
			Map(aa => aa.DBPrintTotalPrice).Column("SummeDruck");
			// Like the other I3D columns below, this is mapped as a plain value rather than a
			// reference, so the related record is not loaded with the item.
			Map(aa => aa.SpecialAgreementI3D).Column("SondervereinbarungI3D");
			Map(aa => aa.DeliveryDate).Column("Lieferdatum");
			Map(aa => aa.NotificationDate).Column("Benachrichtigungsdatum");
			Map(aa => aa.UniqClearingArticleID).Column("UniqAusgleichsArtikelID");
			Map(aa => aa.RMAPosI3D).Column("RMAPosI3D");
			Map(aa => aa.ContractI3D).Column("VertragI3D");
			Map(aa => aa.ContractKind).Column("VertragArt");
			Map(a => a.DontShowDiscountText).Column("RabatttextNichtAnzeigen").Nullable();
			Map(aa => aa.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
			Map(aa => aa.OriginAssetNumber).Column("UrsprungNr");
			Map(aa => aa.OriginKind).Column("UrsprungArt");
			Map(aa => aa.OriginI3D).Column("UrsprungI3D");
			Map(aa => aa.OriginPosI3D).Column("Ursprung");
			Map(aa => aa.QuantityProcessed).Column("numAbhol");
		}
	}
}
