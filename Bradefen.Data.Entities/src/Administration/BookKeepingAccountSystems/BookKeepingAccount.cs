/*
 * One numbered bookkeeping account inside the account system given by AccountSystemI3D, with two
 * VAT ids that may each be null.
 */
namespace Bradefen.Data.Entities.Administration.BookKeepingAccountSystems
{
    public class BookKeepingAccount : BaseEntity
    {
		public virtual int Number { get; set; }

		public virtual string Caption { get; set; }

		public virtual string Description { get; set; }

		public virtual int AccountSystemI3D { get; set; }

		public virtual int? NeedsCustomClearanceVatI3D { get; set; }

		public virtual int? WithoutCustomClearanceVatI3D { get; set; }
    }
}
