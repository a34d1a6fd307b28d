/*
 * Maps the ContractTypePosition entity onto the dbo.VertragsArtPos table for NHibernate through
 * FluentNHibernate. Its one constructor sets the schema and table, declares I3D as the identifier
 * and then binds each entity property to one column, mostly under a German column name that
 * differs from the English property name. Nearly every column is declared nullable, and the text
 * columns near the end get explicit lengths. The class holds no state of its own: the fluent calls
 * only record metadata, which NHibernate turns into its class mapping when the session factory is
 * built.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Settings;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Sales.CustomerAssets.Contracts.Settings;

public class ContractTypePositionMaps : ClassMap<ContractTypePosition>
{
    /// <summary>
    /// Constructor
    /// </summary>
    public ContractTypePositionMaps()
    {
        // Qualifies every generated statement with the dbo schema, so queries target
        // dbo.VertragsArtPos whatever the connection's default schema is.
        Schema("dbo");

        // The table name is a plain string and is not checked against the database at compile
        // time; a typo here only surfaces when NHibernate first queries the table or validates the
        // schema.
        Table("VertragsArtPos");

        // NHibernate uses I3D to tell instances apart within a session and to build the WHERE
        // clause of updates and deletes; no generator is named here, so how new key values are
        // produced follows FluentNHibernate's default for the property's type.
        Id(contractTypePosition => contractTypePosition.I3D).Column("I3D");
        // Length(int.MaxValue) declares an effectively unbounded text column, so rich text is not
        // held to a declared size the way the shorter string columns at the end of the map are.
        Map(contractTypePosition => contractTypePosition.Richtext).Column("Richtext").Length(int.MaxValue).Nullable();
        // Unlike the columns around it, this mapping carries no Nullable() call, so the column's
        // nullability is left to NHibernate's default rather than stated here.
        Map(contractTypePosition => contractTypePosition.ContractTypeI3D).Column("VertragArtI3D");
        // Throughout the map the lambda selects the property and the string names the column:
        // renaming a property is caught by the compiler, but a column string is not, so it must
        // keep matching the table exactly, as Pos does for PositionOrder here.
        Map(contractTypePosition => contractTypePosition.PositionOrder).Column("Pos").Nullable();
        Map(contractTypePosition => contractTypePosition.ArticleI3D).Column("ArtikelI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.GrpID).Column("GrpID").Nullable();
        Map(contractTypePosition => contractTypePosition.GrpBegEnd).Column("GrpBegEnd").Nullable();
        Map(contractTypePosition => contractTypePosition.numBarcodes).Column("numBarcodes").Nullable();
        // HQL, Criteria and LINQ queries use the property names such as
        // CalculationPurchasePriceBase, while raw SQL must use the column names such as EKBasis,
        // so both names have to be known when writing queries against this entity.
        Map(contractTypePosition => contractTypePosition.CalculationPurchasePriceBase).Column("EKBasis").Nullable();
        Map(contractTypePosition => contractTypePosition.CalculationBasePrice).Column("VKBasis").Nullable();
        Map(contractTypePosition => contractTypePosition.SerialNumberPartsList).Column("SNStueckliste").Nullable();
        Map(contractTypePosition => contractTypePosition.SerialNumberPartsListPos).Column("SNStuecklistePos").Nullable();
        Map(contractTypePosition => contractTypePosition.WEEEPflicht).Column("WEEEPflicht").Nullable();
        Map(contractTypePosition => contractTypePosition.DeviceHeadI3D).Column("GeraeteKopfI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.State).Column("Status").Nullable();
        Map(contractTypePosition => contractTypePosition.ArticlePositionKind).Column("Artikelpositionsart").Nullable();
        Map(contractTypePosition => contractTypePosition.DeviceBarcodeI3D).Column("GeraeteBarcodeI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.BSWeightUnitID).Column("BSGewichtseinheitID").Nullable();
        Map(contractTypePosition => contractTypePosition.ContractI3DAutomaticInvoice).Column("VertragI3DAutoRechnung").Nullable();
        Map(contractTypePosition => contractTypePosition.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.DeliveryDateToDoI3D).Column("LieferdatumToDoI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.NotificationDateToDoI3D).Column("BenachrichtigungsdatumToDoI3D").Nullable();
        // Property and column names need not share a pattern: CostObjectI3D is stored in
        // Kostentraeger, which has no I3D suffix, and only the string passed to Column decides
        // what SQL NHibernate emits.
        Map(contractTypePosition => contractTypePosition.CostObjectI3D).Column("Kostentraeger").Nullable();
        Map(contractTypePosition => contractTypePosition.SubStorageI3D).Column("NebenlagerI3D").Nullable();
        // Spreading the chained calls over several lines is layout only; Column followed by
        // Nullable means the same as the single-line form used above.
        Map(contractTypePosition => contractTypePosition.RevenueAccount)
            .Column("ErloesKTO")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.OrderPos).Column("BestellPos").Nullable();
        Map(contractTypePosition => contractTypePosition.SpecialAgreementI3D).Column("SondervereinbarungI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.BSUnitID).Column("BSEinheitID").Nullable();
        Map(contractTypePosition => contractTypePosition.VATI3D).Column("MwstI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.ContractI3D).Column("VertragI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.TimeI3D).Column("ZeitI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.ContractType).Column("VertragArt").Nullable();
        Map(contractTypePosition => contractTypePosition.Beschaffenheit).Column("Beschaffenheit").Nullable();
        Map(contractTypePosition => contractTypePosition.CostCenterI3D).Column("Kostenstelle").Nullable();
        Map(contractTypePosition => contractTypePosition.FontColor).Column("FontColor").Nullable();
        Map(contractTypePosition => contractTypePosition.Expanded).Column("Expanded").Nullable();
        Map(contractTypePosition => contractTypePosition.Visible).Column("Visible").Nullable();
        Map(contractTypePosition => contractTypePosition.Indent).Column("Indent").Nullable();
        Map(contractTypePosition => contractTypePosition.PartsListI3D).Column("StuecklisteI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.Import).Column("Import").Nullable();
        Map(contractTypePosition => contractTypePosition.OriginNo).Column("UrsprungNr").Nullable();
        Map(contractTypePosition => contractTypePosition.GutAbholArt).Column("GutAbholArt").Nullable();
        Map(contractTypePosition => contractTypePosition.GutAbholNr).Column("GutAbholNr").Nullable();
        Map(contractTypePosition => contractTypePosition.Color).Column("Farbe").Nullable();
        Map(contractTypePosition => contractTypePosition.FontStyle).Column("FontStyle").Nullable();
        Map(contractTypePosition => contractTypePosition.FontSize).Column("FontSize").Nullable();
        Map(contractTypePosition => contractTypePosition.Kind).Column("Art").Nullable();
        Map(contractTypePosition => contractTypePosition.BlockID).Column("BlockID").Nullable();
        Map(contractTypePosition => contractTypePosition.DebitEntry).Column("Abbuchung").Nullable();
        Map(contractTypePosition => contractTypePosition.Origin).Column("Ursprung").Nullable();
        Map(contractTypePosition => contractTypePosition.OriginI3D).Column("UrsprungI3D").Nullable();
        Map(contractTypePosition => contractTypePosition.OriginKind).Column("UrsprungArt").Nullable();
        Map(contractTypePosition => contractTypePosition.DeliveryDate).Column("Lieferdatum").Nullable();
        Map(contractTypePosition => contractTypePosition.NotificationDate).Column("Benachrichtigungsdatum").Nullable();
        // From here the quantity, price, sum, weight and dimension values are mapped; the map sets
        // no precision or scale for them, so those come from the property types and NHibernate's
        // defaults.
        Map(contractTypePosition => contractTypePosition.Quantity)
            .Column("Stk")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.PurchasePrice)
            .Column("EK")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.SalesPriceCalculation)
            .Column("VKKalk")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.Discount)
            .Column("Rabatt")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.SumCalculation)
            .Column("SummeKalk")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.SalesPricePrint)
            .Column("VKDruck")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.StkStaffelpreis)
            .Column("StkStaffelpreis")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.VKKalkStaffelpreis)
            .Column("VKKalkStaffelpreis")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.EVK)
            .Column("EVK")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.EVP)
            .Column("EVP")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.ListPrice)
            .Column("Listenpreis")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.VKBasisWert)
            .Column("VKBasisWert")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.BSWidth)
            .Column("BSBreite")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.BSHeight)
            .Column("BSHoehe")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.BSWeight)
            .Column("BSGewicht")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.BSWeightPerPiece)
            .Column("BSGewichtStk")
            .Nullable();
        // StkStorno and SummeKalkStorno are separate columns with no link in the map to Stk or
        // SummeKalk, so any relation between these values has to be kept by the code that sets
        // them.
        Map(contractTypePosition => contractTypePosition.StkStorno)
            .Column("StkStorno")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.SummeKalkStorno)
            .Column("SummeKalkStorno")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.NetWeightPer)
            .Column("NettogewichtPro")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.GrossWeightPer)
            .Column("BruttogewichtPro")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.SpezGewichtPro)
            .Column("SpezGewichtPro")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.QuantityPer)
            .Column("MengePro")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.OriginPurchase)
            .Column("UrsprungEK")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.BSLength)
            .Column("BSLaenge")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.SumPrint)
            .Column("SummeDruck")
            .Nullable();
        // MwstSatz is mapped as a plain value next to VATI3D with no association between them, so
        // NHibernate will not update this rate when whatever VATI3D refers to changes.
        Map(contractTypePosition => contractTypePosition.VATRate)
            .Column("MwstSatz")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.numGutAbhol)
            .Column("numGutAbhol")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.LengthPer)
            .Column("LaengePro")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.WidthPer)
            .Column("BreitePro")
            .Nullable();
        Map(contractTypePosition => contractTypePosition.HeightPer)
            .Column("HoehePro")
            .Nullable();
        // Explicit lengths begin here: Length(60) records a 60-character column for Code in the
        // mapping metadata, which schema export uses, so it should match the real column width in
        // the table.
        Map(contractTypePosition => contractTypePosition.Code)
            .Column("Code")
            .Length(60)
            .Nullable();
        Map(contractTypePosition => contractTypePosition.ManufacturerCode)
            .Column("HerstCode")
            .Length(100)
            .Nullable();
        // Text is given 8000 characters and FreeText below 5000, both bounded, unlike the Richtext
        // column mapped at the start.
        Map(contractTypePosition => contractTypePosition.Text)
            .Column("Text")
            .Length(8000)
            .Nullable();
        // The remaining string columns each take their length on the same line, from 10 for the
        // unit columns up to 5000 here.
        Map(contractTypePosition => contractTypePosition.FreeText).Column("Freitext").Length(5000).Nullable();
        Map(contractTypePosition => contractTypePosition.FontName).Column("FontName").Length(30).Nullable();
        Map(contractTypePosition => contractTypePosition.OrderNumber).Column("Bestellnummer").Length(50).Nullable();
        Map(contractTypePosition => contractTypePosition.ProductLine).Column("Produktlinie").Length(50).Nullable();
        Map(contractTypePosition => contractTypePosition.OrderNo).Column("BestellNr").Length(50).Nullable();
        Map(contractTypePosition => contractTypePosition.PurchaseReason).Column("EKGrund").Length(1000).Nullable();
        Map(contractTypePosition => contractTypePosition.BSUnit).Column("BSEinheit").Length(10).Nullable();
        Map(contractTypePosition => contractTypePosition.BSWeightUnit).Column("BSGewichtseinheit").Length(10).Nullable();
        Map(contractTypePosition => contractTypePosition.EANCode).Column("EANCode").Length(70).Nullable();
        // Last column of the map; NHibernate neither selects nor writes columns of VertragsArtPos
        // that are not mapped, so a new column is only read or saved once a matching property and
        // Map call are added here.
        Map(contractTypePosition => contractTypePosition.WEEE).Column("WEEE").Length(100).Nullable();
    }
}
