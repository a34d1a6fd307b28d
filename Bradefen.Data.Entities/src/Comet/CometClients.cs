/*
 * Describes a Comet client by its name, its own customer id, and the MSP customer id with an
 * optional site. It also carries the login username and password, the vault name, the vault id and
 * a destination GUID.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Comet
{
    public  class CometClients : BaseEntity
    {
        public virtual string Name { get; set; }
        public virtual int OwnCustomerI3D { get; set; }
        public virtual int MspCustomerI3D { get; set; }
        public virtual  int? MspCustomerSiteI3D { get; set; }
        public virtual string Username { get; set; }
        public virtual string Password { get; set; }
        public virtual string VaultName { get; set; }
        public virtual string VaultId { get; set; }
        public virtual string DestinationGuid { get; set; }
    }
}
