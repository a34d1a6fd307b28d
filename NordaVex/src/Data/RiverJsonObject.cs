/*
 * Data-contract shape of the installation's JSON config file; the helper's config readers
 * deserialize it with Json.NET but read only PORT and MANAGED.
 */
using System.Runtime.Serialization;

namespace NordaVex.Data
{
	[DataContractAttribute]
	public class RiverJsonObject
	{
		[DataMember]
		public string NODE_JS_VERSION { get; set; }

		[DataMember]
		public string SECRET_COOKIE_PASSWORD { get; set; }

		[DataMember]
		public string NEXT_PUBLIC_ZENVIRIX_WEBSERVICE_URL { get; set; }

		[DataMember]
		public uint PORT { get; set; }

		[DataMember]
		public bool MANAGED { get; set; }
	}
}
