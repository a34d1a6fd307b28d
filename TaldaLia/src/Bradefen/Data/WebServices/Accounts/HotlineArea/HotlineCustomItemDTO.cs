/*
 * Defines one custom hotline item for a customer, tied to a category by HotlineCustomCategoryI3D;
 * EditorI3D is nullable, while the other keys are non-nullable ints.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Accounts.HotlineArea
{
	[DataContract]
	public class HotlineCustomItemDTO : BaseDTO
	{
		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public int HotlineCustomCategoryI3D { get; set; }

		[DataMember]
		public bool IsActive { get; set; }

		[DataMember]
		public int CustomerI3D { get; set; }

		[DataMember]
		public int? EditorI3D { get; set; }
	}
}
