using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	/// <summary>
	/// DataTransferObject for SpecialArticleToContractHead
	/// </summary>
	[DataContract]
	public class SpecialArticleToContractHeadDTO : BaseDTO
	{
		/// <summary>
		/// I3D of the Contract the SpecialArticleToContract belongs to.
		/// </summary>
		[DataMember] public int ContractI3D { get; set; }

		/// <summary>
		/// Gets or sets a Description
		/// </summary>
		[DataMember] public string Description { get; set; }

		/// <summary>
		/// Gets or sets a Description-Long
		/// </summary>
		[DataMember] public string DescriptionLong { get; set; }

		/// <summary>
		/// I3D of the invoice any positions were billed on as as special position.
		/// </summary>
		[DataMember] public int? InvoiceI3D { get; set; }

		/// <summary>
		/// Date from when the billing is valid.
		/// </summary>
		[DataMember] public DateTime BillingDateValidFrom { get; set; }

		/// <summary>
		/// I3D of the Person that created the entity.
		/// </summary>
		[DataMember] public int CreatedByPersonalI3D { get; set; }

		/// <summary>
		/// Created-Date as DateTime.
		/// </summary>
		[DataMember] public DateTime CreatedDate { get; set; }

		/// <summary>
		/// Gets or sets the External ID
		/// </summary>
		[DataMember] public string ExternalID { get; set; }

		/// <summary>
		/// Flag if it is an object that was automatically created as special price for the indicated GroupArticles.
		/// </summary>
		[DataMember] public bool IsBradefenSpecialPrice { get; set; }

		/// <summary>
		/// Gets or sets Special Article to contract positions
		/// </summary>
		[DataMember] public IList<SpecialArticleToContractPosDTO> Positions { get; set; }

		/// <summary>
		/// Gets or sets customer number
		/// </summary>
		[DataMember] public int CustomerNumber { get; set; }

		/// <summary>
		/// Gets or sets customer name
		/// </summary>
		[DataMember] public string CustomerName { get; set; }

		/// <summary>
		/// Gets or sets contract number
		/// </summary>
		[DataMember] public int ContractNumber { get; set; }

		/// <summary>
		/// Gets or sets invoice number
		/// </summary>
		[DataMember] public int? InvoiceNumber { get; set; }

		/// <summary>
		/// Gets or sets created by
		/// </summary>
		[DataMember] public string CreatedBy { get; set; }

	}
}
