/*
 * Holds a single optional distributor id, left null until set.
 */
namespace Bradefen.BusinessLogic.Warehousing.External
{
	public class ExternDistributorToKreditorFilter
	{
		public int? DistributorI3D { get; set; }

		public ExternDistributorToKreditorFilter()
		{
		}
	}
}
