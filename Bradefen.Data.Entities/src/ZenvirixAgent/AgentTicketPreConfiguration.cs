/*
 * Three category I3D values for preconfigured tickets, all non-nullable ints that default to 0.
 */
namespace Bradefen.Data.Entities.ZenvirixAgent
{
	public class AgentTicketPreConfiguration : BaseEntity
	{
		public virtual int MainCategoryI3D
		{
			get;
			set;
		}

		public virtual int SubCategoryOneI3D
		{
			get;
			set;
		}

		public virtual int SubCategoryTwoI3D
		{
			get;
			set;
		}
	}
}
