/*
 * Maps the Customer entity's properties to database columns for NHibernate through Fluent
 * NHibernate. The constructor declares the mapping: the key, plain value columns, and many-to-one
 * references to other entities. The references other than the last one load lazily. Several
 * related records are kept only as raw id values, with no join, so the caller has to resolve them
 * separately. The region names group the columns by topic: directories, acquisition, address,
 * dunning, bank data, document printing and alternate receivers.
 */
using Bradefen.DAO.UserTypes;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.CustomerAssets;
using System;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// The generic argument fixes the entity type, and the whole mapping lives in the constructor. A
/// property that is not listed here is not persisted by this map.
/// </summary>
public class CustomerMaps : CustomerOptimizedMaps<Bradefen.Data.Entities.CustomerArea.Customer>
{
    public CustomerMaps()
    {
        #region P_KUNDE_I3D

        // With the Assigned generator, NHibernate creates no key. The application must set I3D
        // before saving a new customer.
        Id(k => k.I3D).Column("I3D").GeneratedBy.Assigned();

        #endregion

        #region Spalten ohne Referenzen

        // The payment condition ids are plain numbers, not references. Loading a customer does not
        // load the conditions themselves, and Nullable lets the columns hold NULL when no
        // condition is set.
        Map(k => k.PaymentConditionOfferI3D).Column("ZahlKondAng").Nullable();

        Map(k => k.PaymentConditionOrderI3D).Column("ZahlKondAuf").Nullable();

        Map(k => k.PaymentConditionServiceOrderI3D).Column("ZahlKondSer").Nullable();

        Map(k => k.PaymentConditionPickupListI3D).Column("ZahlkondAbhol").Nullable();

        Map(k => k.PaymentConditionInvoiceI3D).Column("ZahlKondRech").Nullable();

        Map(k => k.PaymentConditionCreditVoucherI3D).Column("ZahlKondGut").Nullable();

        // This property shares the ZahlKond column prefix with the payment conditions, but it
        // holds the delivery condition id.
        Map(k => k.DeliveryConditionI3D).Column("ZahlKondLiefBed").Nullable();

        // The credit limit columns have no Nullable call, unlike the payment condition columns
        // around them.
        Map(k => k.CreditLimit).Column("Limit");

        Map(k => k.CreditLimitAvailable).Column("LimitVerfuegbar");

        Map(k => k.CreditLimitCalculationKind).Column("LimitBerechnungsArt").Nullable();

        Map(k => k.PurchaseOrderNumberRequiered).Column("BestNrNoetig");
        #endregion

        #region Spalten mit Referenzen
        #region Rootverzeichnis

        // Each directory is a many-to-one reference whose foreign key sits in the named column.
        // LazyLoad hands back a proxy that is filled on first access, so reading one of these
        // after its session has closed can fail.
        References(k => k.RootDir).Column("RootDirI3D").LazyLoad();

        References(k => k.PurchaseOrderDir).Column("BestDirI3D").LazyLoad();

        References(k => k.ServiceDir).Column("SerDirI3D").LazyLoad();

        References(k => k.DeliveryListDir).Column("LiefDirI3D").LazyLoad();

        References(k => k.HelpdeskDir).Column("HlpDirI3D").LazyLoad();

        References(k => k.DeviceDir).Column("GerDirI3D").LazyLoad();

        References(k => k.OrderDir).Column("AufDirI3D").LazyLoad();

        References(k => k.InvoiceDir).Column("RechDirI3D").LazyLoad();

        References(k => k.ProjectDir).Column("ProjDirI3D").LazyLoad();

        References(k => k.ActivityDir).Column("TaetDirI3D").LazyLoad();

        References(k => k.ContractDir).Column("VertragDirI3D").LazyLoad();

        References(k => k.OfferDir).Column("AngDirI3D").LazyLoad();

        References(k => k.MailDir).Column("MailDirI3D").LazyLoad();

        References(k => k.CreditVoucherDir).Column("GutDirI3D").LazyLoad();

        References(k => k.PickupListDir).Column("AbholDirI3D").LazyLoad();
        #endregion

        #region Akquise
        Map(k => k.AkqQuantityServer).Column("AkqAnzahlServer");

        Map(k => k.AkqQuantityPC).Column("AkqAnzahlPC");

        // Length(80) sets the column size for these text fields, so longer values do not fit the
        // column.
        Map(k => k.AkqManufacturerServer).Column("AkqHerstellerServer").Length(80);

        Map(k => k.AkqManufacturerPC).Column("AkqHerstellerPC").Length(80);

        Map(k => k.AkqBuysFrom).Column("AkqKauftBei").Length(80);

        Map(k => k.AkqManufacturerPrinter).Column("AkqHerstellerDrucker").Length(80);

        Map(k => k.AkqResubmission).Column("AkqWiedervorlage");

        Map(k => k.AkqAkquiseComplete).Column("AkqAkquiseKomplett");

        // A length of int.MaxValue asks for an unbounded text column rather than a sized one. The
        // same applies to the other Info and Comment fields below.
        Map(k => k.AkqAdditionalInformation).Column("AkqZusatzinfo").Length(int.MaxValue);
        #endregion

        #region Anschrift
        Map(k => k.DefaultAddressI3D).Column("DefaultAnschrift").Nullable();

        Map(k => k.PriceList).Column("Preisliste");

        Map(k => k.Bonus).Column("Bonus");

        Map(k => k.AkqVIP).Column("AkqVIP");

        // The property and column spellings differ here. Only the property name is used in queries
        // written against the entity.
        Map(k => k.AdvertsingBan).Column("werbesperre");
        #endregion

        #region Mahnungseinstellungen

        // The dunning contact is loaded as a lazy entity reference, while the dunning kind next to
        // it is a short text of up to 50 characters.
        References(k => k.DunningContactPerson).Column("MahnPersonI3D").LazyLoad();

        Map(k => k.DunningKind).Column("MahnArt").Length(50);

        #endregion

        #region Abweichende Anschrift
        // The alternative customer and address are kept as raw ids, with no join, so loading them
        // needs a separate query.
        Map(k => k.AlternativeCustomerI3D).Column("AbwKundeI3D");

        Map(k => k.AlternativeAddressI3D).Column("AbwAnschriftI3D");
        #endregion

        #region Sonstiges

        Map(k => k.Comment).Column("Kommentar").Length(int.MaxValue);

        Map(k => k.WebPassword).Column("WebKennwort").Length(50);

        Map(k => k.LastWebLogin).Column("LastWebLogin").Nullable();

        Map(k => k.ClassificationI3D).Column("KlassifizierungI3D");

        Map(k => k.ExternalI3D).Column("ExterneI3D").Length(50);

        Map(k => k.ToDoAkquiseI3D).Column("ToDoAkquiseI3D");

        // The map does no conversion on this value, so the property gets exactly what the
        // MWStAktiv column holds.
        Map(k => k.VATNotActive).Column("MWStAktiv");

        #endregion

        #region Bankverbindung
        // The bank country is an entity reference stored in BankLand. The rest of the bank data is
        // plain text.
        References(k => k.BankCountry).Column("BankLand").LazyLoad();

        Map(k => k.BankCity).Column("BankOrt").Length(50);

        Map(k => k.BankStreet).Column("BankStrasse").Length(50);

        Map(k => k.BankIBAN).Column("BankIBAN").Length(50);

        Map(k => k.BankSWIFT).Column("BankSWIFT").Length(50);

        // The second bank connection repeats the first with the suffix 02. Its bank name, code and
        // account number columns have the tighter lengths of 40 and 20.
        Map(k => k.Bank02).Column("Bank02").Length(40);

        Map(k => k.BankCode02).Column("BankBLZ02").Length(20);

        Map(k => k.BankAccountNumber02).Column("BankKtoNr02").Length(20);

        References(k => k.BankCountry02).Column("BankLand02").LazyLoad();

        Map(k => k.BankCity02).Column("BankOrt02").Length(50);

        Map(k => k.BankStreet02).Column("BankStrasse02").Length(50);

        Map(k => k.BankIBAN02).Column("BankIBAN02").Length(50);

        Map(k => k.BankSWIFT02).Column("BankSWIFT02").Length(50);
        #endregion

        #region Belegdruck

        // Each document kind has a pair of columns: the I3D of the report to print and the Anz
        // column for how many copies.
        Map(k => k.OfferReportI3D).Column("AngRepI3D");

        Map(k => k.OfferReportQuantity).Column("AngRepAnz");

        Map(k => k.OrderReportI3D).Column("AufRepI3D");

        Map(k => k.OrderReportQuantity).Column("AufRepAnz");

        Map(k => k.ServiceReportI3D).Column("SerRepI3D");

        Map(k => k.ServiceReportQuantity).Column("SerRepAnz");

        Map(k => k.DeliveryListReportI3D).Column("LiefRepI3D");

        Map(k => k.DeliveryListReportQuantity).Column("LiefRepAnz");

        Map(k => k.PickupListReportI3D).Column("AbhRepI3D");

        Map(k => k.PickupListReportQuantity).Column("AbhRepAnz");

        Map(k => k.InvoiceReportI3D).Column("RechRepI3D");

        Map(k => k.InvoiceReportQuantity).Column("RechRepAnz");

        Map(k => k.CreditVoucherReportI3D).Column("GutRepI3D");

        Map(k => k.CreditVoucherReportQuantity).Column("GutRepAnz");

        Map(k => k.InfoOffer).Column("NeuInfoAngebot").Length(int.MaxValue);

        Map(k => k.InfoOrder).Column("NeuInfoAuftrag").Length(int.MaxValue);

        Map(k => k.InfoDeliveryList).Column("NeuInfoLieferschein").Length(int.MaxValue);

        Map(k => k.InfoPickupList).Column("NeuInfoAbholschein").Length(int.MaxValue);

        Map(k => k.InfoInvoice).Column("NeuInfoRechnung").Length(int.MaxValue);

        // The duplicate reports for delivery lists and invoices use the same id and quantity
        // pairing as the main reports above.
        Map(k => k.DeliveryListDuplicateReportI3D).Column("LiefDublRepI3D");

        Map(k => k.DeliveryListDuplicateReportQuantity).Column("LiefDublRepAnz");

        Map(k => k.InvoiceDuplicateReportI3D).Column("RechDublRepI3D");

        Map(k => k.InvoiceDuplicateReportQuantity).Column("RechDublRepAnz");

        // Three separate day counts hold the first, second and third dunning levels, each in its
        // own MahnungNachTagen column.
        Map(k => k.DunningAfterDays).Column("MahnungNachTagen");

        Map(k => k.SecoundDunningAfterDays).Column("MahnungNachTagen2");

        Map(k => k.ThirdDunningAfterDays).Column("MahnungNachTagen3");
        #endregion

        Map(k => k.TransferedToAccounting).Column("RWUebergabe");

        // The person who made the accounting transfer is a nullable lazy reference. RWUebergabe
        // and RWDatum beside it hold the flag and the date as plain values.
        References(k => k.TransferedToAccountringBy).Column("RWPersonalI3D").Nullable().LazyLoad();

        Map(k => k.TransferedToAccountingDate).Column("RWDatum");

        Map(k => k.CustomerOriginI3D).Column("KundenHerkunftI3D");

        // Every document kind also has three separate report ids, one each for fax, mail and print
        // output.
        Map(k => k.OfferReportFaxI3D).Column("AngRepI3DFax");

        Map(k => k.OfferReportMailI3D).Column("AngRepI3DMail");

        Map(k => k.OfferReportPrintI3D).Column("AngRepI3DDruck");

        Map(k => k.OrderReportFaxI3D).Column("AufRepI3DFax");

        Map(k => k.OrderReportMailI3D).Column("AufRepI3DMail");

        Map(k => k.OrderReportPrintI3D).Column("AufRepI3DDruck");

        Map(k => k.ServiceReportFaxI3D).Column("SerRepI3DFax");

        Map(k => k.ServiceReportMailI3D).Column("SerRepI3DMail");

        Map(k => k.ServiceReportPrintI3D).Column("SerRepI3DDruck");

        Map(k => k.DeliveryListReportFaxI3D).Column("LiefRepI3DFax");

        Map(k => k.DeliveryListMailI3D).Column("LiefRepI3DMail");

        Map(k => k.DeliveryListPrintI3D).Column("LiefRepI3DDruck");

        Map(k => k.PickupListReportFaxI3D).Column("AbhRepI3DFax");

        Map(k => k.PickupListReportMailI3D).Column("AbhRepI3DMail");

        Map(k => k.PickupListReportPrintI3D).Column("AbhRepI3DDruck");

        Map(k => k.InvoiceReportFaxI3D).Column("RechRepI3DFax");

        Map(k => k.InvoiceReportMailI3D).Column("RechRepI3DMail");

        Map(k => k.InvoiceReportPrintI3D).Column("RechRepI3DDruck");

        Map(k => k.CreditVoucherReportFaxI3D).Column("GutRepI3DFax");

        Map(k => k.CreditVoucherReportMailI3D).Column("GutRepI3DMail");

        Map(k => k.CreditVoucherReportPrintI3D).Column("GutRepI3DDruck");

        // The matchcode is capped at 30 characters by its column.
        Map(k => k.Matchcode).Column("Kurzbezeichnung").Length(30);

        Map(k => k.SpecialAgreementI3D).Column("SondervereinbarungI3D");

        #region abweichender Empfaenger

        // The alternate receiver and delivery settings mix raw ids with free text receivers of up
        // to 500 characters.
        Map(k => k.AlternateContactPersonI3D).Column("AbwPersonI3D");

        Map(k => k.AlternateReceiver).Column("AbwEmpfaenger").Length(500);

        Map(k => k.AlternateDeliveryAddressI3D).Column("AbwLiefAnschriftI3D");

        Map(k => k.AlternateDeliveryReceiver).Column("AbwLiefEmpfaenger").Length(500);

        Map(k => k.AlternateDeliveryCustomerI3D).Column("AbwLiefKundeI3D");

        Map(k => k.AlternateDeliveryContactPersonI3D).Column("AbwLiefPersonI3D");
        #endregion

        Map(k => k.ProjNrNeeded).Column("ProjNrNoetig");

        Map(k => k.AkqQuantityFree).Column("AkqAnzahlFrei");

        Map(k => k.OrderLockAfterDunning).Column("AuftragsperreNachMahnung");

        Map(k => k.AkqFreeText1).Column("AkqFreiText1").Length(30);

        Map(k => k.AkqFreeText2).Column("AkqFreiText2").Length(30);

        Map(k => k.AkqFreeText3).Column("AkqFreiText3").Length(30);

        Map(k => k.AkqFreeText4).Column("AkqFreiText4").Length(30);

        Map(k => k.InfoHelpdesk).Column("NeuInfoHelpdesk").Length(int.MaxValue);

        Map(k => k.CustomerNumber).Column("KundenNummer");

        Map(k => k.CustomerNumberExt).Column("KundenNummerExt");

        Map(k => k.EvaluationOfSupplier).Column("Lieferantenbewertung");

        Map(k => k.ISOCertified).Column("ISOzertifiziert");

        Map(k => k.CreatedThrough).Column("ErstelltDurch");

        Map(k => k.InfoCreditVoucher).Column("NeuInfoGutschrift").Length(int.MaxValue);

        Map(k => k.DunningAtAlternateInvoiceAddress).Column("MahnungAnAbwRechAnschrift");

        Map(k => k.DontShowRabateText).Column("RabatttextNichtAnzeigen");

        Map(k => k.ProductionConfigurationRequiring).Column("FertigungskonfigurationsPflicht");

        Map(k => k.PrintProductionConfiguration).Column("FertigungskonfigurationDrucken");

        // DefaultWarehouseI3DCustomType reads and writes LagerI3D, so the value the property
        // exposes depends on that type and not on the raw column.
        Map(k => k.Stock).Column("LagerI3D").CustomType<DefaultWarehouseI3DCustomType>().Nullable();

        Map(k => k.InstructionActive).Column("UnterweisungAktiv");

        Map(k => k.ContactI3D).Column("KontakteI3D");

        Map(k => k.AkqResubmissionConfiguration).Column("AkqWiedervorlageEinstellung");

        Map(k => k.AkqResubmissionKind).Column("AkqWiedervorlageArt");

        Map(k => k.AkqResubmissionLength).Column("AkqWiedervorlageDauer");

        Map(k => k.DistributorI3D).Column("DistributorI3D");

        Map(k => k.FreeText01).Column("Freitext01").Length(255);

        Map(k => k.GoodsRecipient).Column("Warenempfaengernummer").Length(50);

        Map(k => k.NoCargoArticle).Column("KeinFrachtartikel");

        Map(k => k.Kontoinhaber).Column("Kontoinhaber").Length(255);

        // The send type is read and written through AssetSendType rather than as a plain column
        // value, and NULL is allowed.
        Map(f => f.InvoiceSendType)
            .Column("RechnungVersandArt")
            .Nullable()
            .CustomType<AssetSendType>();

        // NotFound.Ignore makes a dangling id in this column produce a null property instead of an
        // error while loading. Cascade.None means saving or deleting a customer never saves or
        // deletes the receiver. LazyLoad is not set here, so the default laziness applies.
        References(f => f.AlternateInvoiceReceiver)
            .Column("AbwMailRechnungEmpfaengerI3D")
            .Nullable()
            .NotFound.Ignore()
            .Cascade.None();
            
        // The billing interval is read and written through the BillingInterval type, and NULL is
        // allowed.
        Map(f => f.BillingInterval).Column("BillingInterval").Nullable().CustomType<BillingInterval>();

        // The five customer kinds are independent flag columns, and nothing in this map stops a
        // customer from having several of them set at once.
        Map(f => f.IsCustomerKind1).Column("Firmenkunde").Nullable();
        Map(f => f.IsCustomerKind2).Column("Endkunde").Nullable();
        Map(f => f.IsCustomerKind3).Column("Haendler").Nullable();
        Map(f => f.IsCustomerKind4).Column("Interessent").Nullable();
        Map(f => f.IsCustomerKind5).Column("KundenArt5").Nullable();

        // This column is limited to 32 characters and may be NULL.
        Map(m => m.ZenvirixMsp).Column("ZenvirixMsp").Length(32).Nullable();

        Map(f => f.HelpdeskClosingDontNotifyCustomer).Column("HelpdeskClosingDontNotifyCustomer").Nullable();

        // Both external ids are nullable and stored as plain values, with no reference to another
        // entity.
        Map(f => f.ExternalCustomerI3D).Column("ExternalCustomerI3D").Nullable();
        Map(f => f.ExternalAccountI3D).Column("ExternalAccountI3D").Nullable();
        #endregion

    }
}
