/*
 * Pairs one customer id with one corporation id as a single link record.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.CustomerArea.CustomerDetails
{
    public class CustomerCorporationLink : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual int CorporationI3D { get; set; }
    }
}
