/*
 * Marks or unmarks one module, identified by a GUID string, as a favorite.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateModuleFavoriteRequest
	{
		[DataMember]
		public string ModuleGUID { get; set; }

		[DataMember]
		public bool IsFavorite { get; set; }
	}
}
