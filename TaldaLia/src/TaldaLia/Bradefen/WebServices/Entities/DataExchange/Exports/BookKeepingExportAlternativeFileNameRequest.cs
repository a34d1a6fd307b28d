/*
 * Pairs an export configuration with a file name string, both sent as data members in one request.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingExportAlternativeFileNameRequest
	{
		[DataMember]
		public BookKeepingExportConfigurationDTO Configuration { get; set; }

		[DataMember]
		public string FileName { get; set; }
	}
}
