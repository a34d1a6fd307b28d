/*
 * Monitoring customer contract adding name, string number and external id to IBaseEntity.
 */
namespace Bradefen.Data.Entities.Monitoring
{
    public interface IMonCustomer : Bradefen.Interfaces.IBaseEntity
    {
        string Name { get; set; }
        string Number { get; set; }
        string ExternalId { get; set;}
    }
}
