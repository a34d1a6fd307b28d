using Bradefen.Data.Entities.Warehousing;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Warehousing;

/// <summary>
/// A tax rate on table MwstSatz (I3D, Mwst, LandI3D, MwstStandard and VerwFuerMwStNichtAusweisbar as the update scripts'
/// views read them); Status, Text and the following rate (NextTaxRateI3D) are chosen here, the booking accounts and dates
/// carry the property names.
/// </summary>
public class ValueAddedTaxMaps : ClassMap<ValueAddedTax>
{
    public ValueAddedTaxMaps()
    {
        Table("MwstSatz");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.State).Column("Status");
        Map(m => m.TaxRate).Column("Mwst");
        Map(m => m.Text).Column("Text").Length(255).Nullable();
        References(m => m.Country).Column("LandI3D").NotFound.Ignore().Nullable();
        Map(m => m.RevenueAccount);
        Map(m => m.RevenueAccountEU);
        Map(m => m.RevenueAccountOverseas);
        Map(m => m.DisabledVatRevenueAccount);
        Map(m => m.Default).Column("MwstStandard");
        Map(m => m.TaxCode).Nullable();
        Map(m => m.ExpenseAccount);
        Map(m => m.ExpenseAccountEU);
        Map(m => m.ExpenseAccountOverseas);
        Map(m => m.DisabledVatExpenseAccount);
        Map(m => m.ExpirationDate).Nullable();
        References(m => m.NextTaxRate).Column("NextTaxRateI3D").NotFound.Ignore().Nullable();
        Map(m => m.PurchaseTaxCode).Nullable();
        Map(m => m.UseForDeaktivatedVat).Column("VerwFuerMwStNichtAusweisbar");
        Map(m => m.TaxRateValidFrom).Nullable();
    }
}
