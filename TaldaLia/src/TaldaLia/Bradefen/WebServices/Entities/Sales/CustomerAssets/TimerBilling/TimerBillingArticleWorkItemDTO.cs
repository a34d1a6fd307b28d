/*
 * Describes one article work item for timer billing. It ties a customer's contract and master data
 * list to a caption, an RTF text, a duration, a price and a category. It holds no logic, and every
 * member travels by name through the data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	[DataContract]
	public class TimerBillingArticleWorkItemDTO : BaseDTO
	{
		#region Properties

		[DataMember]
		public int CustomerI3D { get; set; }

		[DataMember]
		public int ContractI3D { get; set; }

		[DataMember]
		public int ContractNumber { get; set; }

		[DataMember]
		public string ContractName { get; set; }

		[DataMember]
		public string ContractKindName { get; set; }

		[DataMember]
		public int MasterDataListI3D { get; set; }

		[DataMember]
		public string MasterDataListCaption { get; set; }

		[DataMember]
		public bool MasterDataListIsMSP { get; set; }

		[DataMember]
		public string Caption { get; set; }

		[DataMember]
		public string TextInRTF { get; set; }

		/// <summary>
		/// Duration is a float while Price is a decimal, so C# needs an explicit cast to combine
		/// them. A float also keeps only about seven significant digits.
		/// </summary>
		[DataMember]
		public float DurationInHours { get; set; }

		[DataMember]
		public decimal Price { get; set; }

		[DataMember]
		public bool PriceIsIncluded { get; set; }

		[DataMember]
		public int? BillingArticleI3D { get; set; }

		[DataMember]
		public int CategoryI3D { get; set; }

		[DataMember]
		public string CategoryCaption { get; set; }

		#endregion
	}
}
