using Bradefen.Data.Entities.CustomerArea;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// Table Kunden for the customer classes derived from <see cref="CustomerOptimized"/>: the base columns and the tax,
/// bank, terms-of-business (AgbErha*) and creation (Anla*) columns, named as the temporary Kunden mapping names them.
/// </summary>
public abstract class CustomerOptimizedMaps<T> : CustomerBaseMaps<T> where T : CustomerOptimized
{
    protected CustomerOptimizedMaps()
    {
        Map(k => k.TelefaxList).Column("Faxverteiler");
        Map(k => k.MailingList).Column("Mailverteiler");
        Map(k => k.Creditor).Column("Kreditor");
        Map(k => k.VATCode).Column("Mwstkz");
        Map(k => k.SalesTaxIdentificationNumber).Column("UmsaIdentNr").Length(50).Nullable();
        Map(k => k.TaxNumber).Column("SteuerNr").Length(50).Nullable();
        Map(k => k.Bank).Column("Bank").Length(50).Nullable();
        Map(k => k.BankCode).Column("BLZ").Length(20).Nullable();
        Map(k => k.BankAccountNumber).Column("KtoNr").Length(20).Nullable();
        Map(k => k.Discount).Column("Rabatt");
        Map(k => k.TermsAndConditionsReceiveDate).Column("AgbErhaDatu").Nullable();
        Map(k => k.TermsAndConditionsReceiveUser).Column("AgbErhaBenu");
        Map(k => k.AssetDate).Column("AnlaDatum").Nullable();
        Map(k => k.AssetUser).Column("AnlaBenu");
        Map(k => k.Type).Column("KundenArt");
    }
}
