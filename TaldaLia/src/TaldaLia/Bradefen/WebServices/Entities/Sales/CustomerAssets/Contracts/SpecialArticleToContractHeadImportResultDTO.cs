using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// DataTransferObject for Result of SpecialArticleToContract-Import
	/// </summary>
	[DataContract]
	public class SpecialArticleToContractHeadImportResultDTO
	{
		/// <summary>
		/// Gets or sets the ContractNumber
		/// </summary>
		[DataMember] public int? ContractNumber { get; set; }

		/// <summary>
		/// Gets or sets the ExternalID
		/// </summary>
		[DataMember] public string ExternalID { get; set; }
	}
}
