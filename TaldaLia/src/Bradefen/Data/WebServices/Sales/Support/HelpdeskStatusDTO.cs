/*
 * Describes a helpdesk status with a name, description, optional number and state, an icon and two
 * optional flags.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskStatusDTO : BaseDTO
	{
		[DataMember]
		public string Name {get;set;}
		[DataMember]
		public string Description {get;set;}
		[DataMember]
		public virtual int? Number {get;set;}
		[DataMember]
		public int? State {get;set;}
		/// <summary>
		/// DataContract serializers write byte arrays as base64 text, so large icons grow the
		/// message by about a third.
		/// </summary>
		[DataMember]
		public byte[] Icon {get;set;}
		[DataMember]
		public bool? IsDeactivated {get;set;}
		[DataMember]
		public bool? IsInternalCompanyBillingActive {get;set;}
	}
}
