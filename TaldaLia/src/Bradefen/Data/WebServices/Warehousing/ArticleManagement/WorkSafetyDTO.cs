/*
 * Has the same four members as EnvironmentalProtectionDTO under its own contract name. Image is
 * written as base64, and ArticleI3Ds is null until it is assigned.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	[DataContractAttribute]
	public class WorkSafetyDTO : BaseDTO
	{
		[DataMemberAttribute]
		public string Designation { get; set; }

		[DataMemberAttribute]
		public string Description { get; set; }

		[DataMemberAttribute]
		public byte[] Image { get; set; }

		[DataMemberAttribute]
		public IList<int> ArticleI3Ds { get; set; }
	}
}
