/*
 * Carries an I3D and a non-nullable LetzteRechnungDatum for an update.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class VertragLetzteRechnungDatumUpdate : PersistedEntity
{
    public int I3D { get; set; }
    public DateTime LetzteRechnungDatum { get; set; }
}
