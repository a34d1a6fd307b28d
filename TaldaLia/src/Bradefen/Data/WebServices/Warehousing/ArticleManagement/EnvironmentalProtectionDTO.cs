/*
 * Holds a designation, a description, image bytes and a list of ArticleI3Ds. The serializer writes
 * the byte array as base64 text, and ArticleI3Ds starts null.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.ArticleManagement
{
	[DataContractAttribute]
	public class EnvironmentalProtectionDTO : BaseDTO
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
