using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// DataTransferObject for carrying all data from contracts gathered with the contract-finder based on import data
	/// </summary>
	[DataContract]
	public class SpecialArticleToContractImportContractDataDTO
	{
		/// <summary>
		/// ReferenceNumber that was searched for during matching
		/// </summary>
		[DataMember] public string ReferenceNumber { get; set; }

		/// <summary>
		/// The ContractNumber from the import/the contract that was found when comparing to the reference number
		/// </summary>
		[DataMember] public int ContractNumber { get; set; }

		/// <summary>
		/// The CustomerNumber from the import/the customer that was found when comparing to the reference number
		/// </summary>
		[DataMember] public int CustomerNumber { get; set; }
	}
}
