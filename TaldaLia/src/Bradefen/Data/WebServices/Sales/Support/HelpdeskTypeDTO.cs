/*
 * Lookup contract for a helpdesk type with name, optional number, description, color and an
 * optional deactivated flag.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Support
{
	[DataContract]
	public class HelpdeskTypeDTO : BaseDTO
	{
		[DataMember]
		public string Name {get;set;}
		[DataMember]
		public int? Number {get;set;}
		[DataMember]
		public string Description {get;set;}
		[DataMember]
		public string Color {get;set;}
		[DataMember]
		public bool? IsDeactivated {get;set;}
	}
}
