/*
 * Links a timer to an article with a settlement type, multiplier and price.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskTimerSpecialArticleDTO : BaseDTO
	{
		[DataMember]
		public virtual int HelpdeskTimerI3D {get;set;}
		[DataMember]
		public virtual int ArticleI3D {get;set;}
		/// <summary>
		/// SettlementType comes from the entities layer, so changing that enum changes this
		/// contract as well.
		/// </summary>
		[DataMember]
		public virtual SettlementType SettlementType {get;set;}
		[DataMember]
		public virtual int Multiplier {get;set;}
		/// <summary>
		/// Price is a double, so sums of prices can pick up binary rounding.
		/// </summary>
		[DataMember]
		public virtual double Price {get;set;}
	}
}
