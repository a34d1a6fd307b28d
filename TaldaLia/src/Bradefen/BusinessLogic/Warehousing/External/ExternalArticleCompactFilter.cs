/*
 * Criteria for external articles: an optional distributor id plus manufacturer code and EAN code
 * strings.
 */
namespace Bradefen.BusinessLogic.Warehousing.External
{
	public class ExternalArticleCompactFilter
	{
		public int? DistributorI3D { get; set; }
		public string ManufacturerCode { get; set; }
		public string EANCode { get; set; }

		public ExternalArticleCompactFilter()
		{
		}
	}
}
