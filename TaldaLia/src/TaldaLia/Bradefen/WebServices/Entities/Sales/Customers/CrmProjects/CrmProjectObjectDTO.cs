/*
 * Names one object linked to a CRM project by id and object kind. It also carries an optional
 * sub-kind byte whose values are not defined here.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Customers.CrmProjects
{
	[DataContract]
	public class CrmProjectObjectDTO : BaseDTO
	{
		#region Properties

		[DataMember]
		public int CrmProjectI3D { get; set; }

		[DataMember]
		public int ObjectI3D { get; set; }

		[DataMember]
		public BradefenObjectKindNumeric ObjectKind { get; set; }

		[DataMember]
		public byte? SubObjectKind { get; set; }

		[DataMember]
		public string Name { get; set; }

		#endregion
	}
}
