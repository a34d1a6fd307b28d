/*
 * Carries one article row for timer billing: an optional employee, the article's identity, price
 * and status flags. Only members marked DataMember are serialized, and each travels under its
 * property name, so renaming a property changes the wire contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.TimerBilling
{
	[DataContract]
	public class TimerBillingArticleDTO : BaseDTO
	{
		#region Properties

		/// <summary>
		/// Nullable, so a row can carry an article with no employee. IsEmployeeActive is a plain
		/// bool that cannot express absence and reads false when it is not sent.
		/// </summary>
		[DataMember]
		public int? EmployeeI3D { get; set; }

		[DataMember]
		public string EmployeeFirstName { get; set; }

		[DataMember]
		public string EmployeeLastName { get; set; }

		[DataMember]
		public string EmployeeShortSign { get; set; }

		[DataMember]
		public bool IsEmployeeActive { get; set; }

		[DataMember]
		public int ArticleI3D { get; set; }

		[DataMember]
		public string ArticleCode { get; set; }

		[DataMember]
		public string ArticleDescription { get; set; }

		[DataMember]
		public decimal ArticlePrice { get; set; }

		[DataMember]
		public bool ArticleEOL { get; set; }

		[DataMember]
		public bool ArticleIsInGoodWillMaterialGroup { get; set; }

		#endregion
	}
}
