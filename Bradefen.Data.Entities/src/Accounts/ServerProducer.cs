/*
 * A named producer record carrying an integer state.
 */
namespace Bradefen.Data.Entities.Accounts
{
    public class ServerProducer : BaseEntity
    {
		public virtual string Name { get; set; }

		public virtual int State { get; set; }
    }
}
