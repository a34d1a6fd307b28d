/*
 * Maps a read-only compact customer onto Kunden. The base constructor runs first and sets the
 * table and the shared columns; this one then adds the key, matchcode, directory references,
 * customer-kind flags and invoice send type.
 */
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// The short customer on table Kunden (read only), as the receipts reference it.
/// </summary>
public class CustomerCompactMaps : CustomerBaseMaps<CustomerCompact>
{
    public CustomerCompactMaps()
    {
        ReadOnly();
        // Assigned tells NHibernate to generate no key, so any I3D comes from the row or from the
        // caller.
        Id(k => k.I3D).Column("I3D").GeneratedBy.Assigned();
        Map(k => k.Matchcode).Column("Kurzbezeichnung").Length(30).Nullable();
        Map(k => k.PriceList).Column("Preisliste");
        Map(k => k.RootDirI3D).Column("RootDirI3D");
        Map(k => k.HelpdeskDirI3D).Column("HlpDirI3D");
        Map(k => k.ActivityDirI3D).Column("TaetDirI3D");
        Map(k => k.SalesAreaI3D).Column("VertriebsgebietI3D").Nullable();
        Map(k => k.IsCustomerTrader).Column("Haendler");
        Map(k => k.IsCustomerEndCustomer).Column("Endkunde");
        Map(k => k.IsCustomerBusinessClient).Column("Firmenkunde");
        Map(k => k.IsCustomerInterestedPerson).Column("Interessent");
        // The invoice send type goes through CustomType<AssetSendType>, so the column holds
        // whatever that type writes rather than the default mapping for the property.
        Map(k => k.InvoiceSendType).Column("RechnungVersandArt").Nullable().CustomType<AssetSendType>();
    }
}
