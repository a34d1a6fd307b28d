/*
 * Holds a single optional distributor id, the only criterion this type offers.
 */
namespace Bradefen.BusinessLogic.Warehousing.External
{
	public class DistributorMaterialGroupToMaterialGroupFilter
	{
		public int? DistributorI3D { get; set; }

		public DistributorMaterialGroupToMaterialGroupFilter()
		{
		}
	}
}
