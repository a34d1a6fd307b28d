/*
 * Describes a timer type with its number, state, name, display fields and optional flags.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
	/// <summary>
	/// Marked both Serializable and DataContract. DataContract serializers use only the DataMember
	/// properties, while Serializable allows formatters that serialize by field.
	/// </summary>
	[Serializable]
	[DataContract]
	public class HelpdeskTimerTypeDTO : BaseDTO
	{
		[DataMember]
		public virtual int? Number { get; set; }
		[DataMember]
		public virtual int? State { get; set; }
		[DataMember]
		public virtual string Name { get; set; }
		[DataMember]
		public virtual bool? WithAddressSpecialArticle { get; set; }
		[DataMember]
		public virtual bool? WithCustomerSpecialArticle { get; set; }
		[DataMember]
		public virtual string Color { get; set; }
		[DataMember]
		public virtual string Description { get; set; }
		/// <summary>
		/// IsDeactivated is a plain bool here, but a nullable bool in the priority, status and type
		/// contracts.
		/// </summary>
		[DataMember]
		public virtual bool IsDeactivated { get; set; }
		[DataMember]
		public virtual bool IsDefault { get; set; }
		/// <summary>
		/// Null, true and false are three distinct states for the journey requirements.
		/// </summary>
		[DataMember]
		public virtual bool? JourneyToRequired { get; set; }
		[DataMember]
		public virtual bool? JourneyFromRequired { get; set; }
	}
}
