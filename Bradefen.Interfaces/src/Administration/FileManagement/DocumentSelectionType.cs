using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.FileManagement
{
	/// <summary>
	/// The document selection for employee and company depending on the dokument kind
	/// </summary>
	[DataContract]
	public enum DocumentSelectionType
	{
		/// <summary>
		/// Salutation of a Letter
		/// </summary>
        [EnumMember]
		Salutation,
		/// <summary>
		/// Signature of a Letter
		/// </summary>
        [EnumMember]
		Signature,
		/// <summary>
		/// Conclusion of a Letter
		/// </summary>
        [EnumMember]
		Conclusion
	}
}
