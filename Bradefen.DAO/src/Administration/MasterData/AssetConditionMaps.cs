/*
 * Maps a payment or delivery condition to NHibernate, turning the German column names of Zahkond
 * into English properties; where no Column is given, the column has the property's name. The
 * entity is loaded lazily only if LazyOnlyWhenProxyableConvention finds that every public member
 * can be proxied.
 */
using Bradefen.Data.Entities.Administration.MasterData;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.MasterData;

/// <summary>
/// A payment or delivery condition on table Zahkond (I3D, Kurztext, Skonto1/2, LaenPer1-3, DTALastschrift, DTAAuswahl,
/// Zahlungstyp and IsProformaInvoice as the update scripts name them; reading the LaenPer columns as the discount days is
/// chosen here). The other columns carry the property names.
/// </summary>
public class AssetConditionMaps : ClassMap<AssetCondition>
{
    public AssetConditionMaps()
    {
        Table("Zahkond");
        // No generator is set for the key here, so FluentNHibernate's default for the key's type
        // applies.
        Id(m => m.I3D).Column("I3D");
        Map(m => m.State).Column("Status");
        Map(m => m.ShortName).Column("Kurztext").Length(255).Nullable();
        Map(m => m.CreatedByI3D).Nullable();
        Map(m => m.CreationDate).Nullable();
        Map(m => m.ChangedByI3D).Nullable();
        Map(m => m.ChangedDate).Nullable();
        // Each discount tier pairs a day column LaenPer n with a percentage column Skonto n; the
        // third tier maps only its day column.
        Map(m => m.Skonto1OffDay).Column("LaenPer1");
        Map(m => m.Skonto1Percent).Column("Skonto1");
        Map(m => m.Skonto2OffDay).Column("LaenPer2");
        Map(m => m.Skonto2Percent).Column("Skonto2");
        Map(m => m.Skonto3OffDay).Column("LaenPer3");
        // There is one flag per receipt kind, each in a column named after its property.
        Map(m => m.BelongsToOffer);
        Map(m => m.BelongsToOrder);
        Map(m => m.BelongsToServiceOrder);
        Map(m => m.BelongsToPickupList);
        Map(m => m.BelongsToInvoice);
        Map(m => m.BelongsToCashInvoice);
        Map(m => m.BelongsToCreditVoucher);
        Map(m => m.BelongsToInquiry);
        Map(m => m.BelongsToPurchaseOrder);
        Map(m => m.BelongsToSupplierCreditVoucher);
        Map(m => m.CustomerDeliveryCondition);
        Map(m => m.SupplierDeliveryCondition);
        Map(m => m.Paid);
        Map(m => m.FinancialAccountingExport);
        Map(m => m.MinimumAmount);
        Map(m => m.ConcludeImmediatelyTheInvoice);
        Map(m => m.ChangesCashBook);
        // Besides Kurztext, this is the only column here with an explicit length.
        Map(m => m.FinancialAccountingTyp).Column("Zahlungstyp").Length(50).Nullable();
        Map(m => m.PassForPayment);
        Map(m => m.CarrierI3D).Nullable();
        Map(m => m.CashOnDelivery);
        Map(m => m.DTADebit).Column("DTALastschrift");
        Map(m => m.DTAMode).Column("DTAAuswahl");
        Map(m => m.ESRVoucherCode).Nullable();
        Map(m => m.IsProformaInvoice);
        Map(m => m.DueKind);
        Map(m => m.DuePlusDays);
        Map(m => m.DueAtDay);
        Map(m => m.DuePlusMonths);
        Map(m => m.IsCashCondition);
        Map(m => m.IsECCondition);
        Map(m => m.IsCreditCardCondition);
        Map(m => m.IsCheckCondition);
        Map(m => m.DeliveryCharge).Nullable();
        Map(m => m.DeliveryChargeVariety).Nullable();
        Map(m => m.Untdid4461).Nullable();
    }
}
