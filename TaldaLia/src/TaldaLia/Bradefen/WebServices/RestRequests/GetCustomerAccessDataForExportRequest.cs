/*
 * Exports a customer's access data in a chosen export type, with a flag to include file and image
 * data.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.PasswordManager;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetCustomerAccessDataForExportRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public CustomerAccessDataExportType ExportType { get; set; }
        [DataMember]
        public bool ExportFileAndImageData { get; set; }
    }
}
