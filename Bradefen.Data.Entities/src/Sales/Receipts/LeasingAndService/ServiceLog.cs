/*
 * Has the same four properties as LeasingLog: Before and After text, ChangedFrom, and a nullable
 * ChangedDate.
 */
#nullable enable

  
using System; 

namespace Bradefen.Data.Entities.Sales.Receipts.LeasingAndService
{
    public partial class ServiceLog: Bradefen.Data.Entities.BaseEntity
    {
        public virtual string Before{ get; set; }
        public virtual string After{ get; set; }
        public virtual string ChangedFrom{ get; set; }
        public virtual DateTime? ChangedDate{ get; set; }
    }
}
