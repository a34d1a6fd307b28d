/*
 * Holds one cost center, a number and a description, for a customer id; AccountI3D may be null.
 */
namespace Bradefen.Data.Entities.Accounts
{
    public class CustomerCostCenter : BaseEntity
    {
		public virtual int CustomerI3D { get; set; }

		public virtual string Number { get; set; }

		public virtual string Description { get; set; }

		public virtual int? AccountI3D { get; set; }

		public virtual int State { get; set; }
    }
}
