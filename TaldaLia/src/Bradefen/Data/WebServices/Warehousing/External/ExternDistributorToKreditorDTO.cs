/*
 * Associates an external distributor, given by key and name, with a supplier record carried as a
 * full SupplierDTO under the name Kreditor.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.BusinessPartner;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.External
{
	[DataContract]
	public class ExternDistributorToKreditorDTO : BaseDTO
	{
		[DataMember]
		public int DistributorI3D { get; set; }
		[DataMember]
		public string DistributorName { get; set; }
		[DataMember]
		public SupplierDTO Kreditor { get; set; }
	}
}
