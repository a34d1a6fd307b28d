/*
 * Holds one text module with a plain Text string, a separate RichText string, a TextModuleType and
 * an int Status. It also has two ints, UserI3D and CustomerI3D, which read 0 when unset.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.Entities.TextModuleArea;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TextModuleArea
{
	[DataContractAttribute]
	public class TextModuleDTO : BaseDTO
	{
		[DataMemberAttribute]
		public string Text { get; set; }

		[DataMemberAttribute]
		public TextModuleType Type { get; set; }

		[DataMemberAttribute]
		public int Status { get; set; }

		[DataMemberAttribute]
		public int UserI3D { get; set; }

		[DataMemberAttribute]
		public int CustomerI3D { get; set; }

		[DataMemberAttribute]
		public string RichText { get; set; }
	}
}
