/*
 * Wraps one nullable web content category value for data-contract serialization, so the category
 * can be absent.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class AllowedWebContentCategoryDTO
	{
		[DataMember]
		public GDataWebContentCategory? AllowedCategory { get; set; }
	}
}
