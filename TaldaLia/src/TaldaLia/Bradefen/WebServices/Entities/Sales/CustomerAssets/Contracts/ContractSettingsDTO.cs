/*
 * Holds contract settings that name a balance article and a recalculation article by I3D and code,
 * plus an optional material group.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	[DataContract]
	public class ContractSettingsDTO
	{
		/// <summary>
		/// Nullable, unlike the article keys.
		/// </summary>
		[DataMember]
		public int? ServiceArticleMaterialgroupID { get; set; }

		[DataMember]
		public int BalanceArticleI3D { get; set; }

		[DataMember]
		public string BalanceArticleArticleCode { get; set; }

		[DataMember]
		public int RecalculationArticleI3D { get; set; }

		[DataMember]
		public string RecalculationArticleCode { get; set; }
	}
}
