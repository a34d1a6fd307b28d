/*
 * Narrows distributor material groups to one optional distributor id.
 */
namespace Bradefen.BusinessLogic.Warehousing.External
{
	public class DistributorMaterialGroupFilter
	{
		public int? DistributorI3D { get; set; }

		public DistributorMaterialGroupFilter()
		{
		}
	}
}
