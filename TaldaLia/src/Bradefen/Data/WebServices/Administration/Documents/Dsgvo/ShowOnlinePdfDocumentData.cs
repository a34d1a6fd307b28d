using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Administration.Documents.Dsgvo
{
	/// <summary>
	/// 
	/// </summary>
	[DataContract]
	public class ShowOnlinePdfDocumentData
	{
		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public byte[] PdfDocument { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Description { get; set; }

		/// <summary>
		/// 
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ExpectedSignature { get; set; }
	}
}
