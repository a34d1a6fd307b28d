/*
 * A named producer record with an integer state.
 */
namespace Bradefen.Data.Entities.Accounts
{
    public class PreviousProducer : BaseEntity
    {
		public virtual string Name { get; set; }

        public virtual int State { get; set; }
    }
}
