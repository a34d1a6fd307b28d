/*
 * Holds vendor contact data for a customer: company address, contact person, phone, fax, e-mail,
 * description and web URL. DeviceI3D and ApplicationI3D are both nullable, so an entry can belong
 * to a device, an application, both or neither. It carries [Serializable] as well as
 * [DataContract], so serializers that look for either attribute accept it.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Administration.AssetManagement
{
	[Serializable]
	[DataContract]
	public class AssetManagementVendorsDTO : BaseDTO
	{
		[DataMember]
		public int Status { get; set; }

		[DataMember]
		public int CustomerI3D { get; set; }

		[DataMember]
		public int? DeviceI3D { get; set; }

		[DataMember]
		public int? ApplicationI3D { get; set; }

		[DataMember]
		public string Company { get; set; }

		[DataMember]
		public string Street { get; set; }

		[DataMember]
		public string City { get; set; }

		[DataMember]
		public string ZipCode { get; set; }

		[DataMember]
		public string Country { get; set; }

		[DataMember]
		public string FirstName { get; set; }

		[DataMember]
		public string LastName { get; set; }

		[DataMember]
		public string Phone { get; set; }

		[DataMember]
		public string Fax { get; set; }

		[DataMember]
		public string Email { get; set; }

		[DataMember]
		public string Description { get; set; }

		[DataMember]
		public string WebURL { get; set; }
	}
}
