/*
 * A log entry for one distributor order: the multidistributor, the supplier number there, the
 * local supplier order, the distributor's order id, the creation date and the EgisStatuscode
 * state.
 */
using Bradefen.Interfaces.EDI;
using System;

namespace Bradefen.Data.Entities.EDI
{
  public class MultiDistributorEDILog : BaseEntity  
    {
        public virtual EDIMultidistributors MultidistributorID { get; set; }
        public virtual string DistributorSupplierNumber { get; set; }
        public virtual int BradefenSupplierOrderI3D { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual string DistributorOrderID { get; set; }
        public virtual EgisStatuscode State { get; set; }

        public MultiDistributorEDILog()
        {
        }
    }
}
