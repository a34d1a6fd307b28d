/*
 * Carries a document ID and the directory ID to set as its owner directory.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateDocumentOwnerDirI3DRequest
	{
		[DataMember]
		public int DocumentI3D { get; set; }

		[DataMember]
		public int DirectoryI3D { get; set; }
	}
}
