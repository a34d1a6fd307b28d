/*
 * Request body wrapping one special DMS sync file filter as its only data member.
 */
using Bradefen.Data.WebServices.Administration.FileManagement;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetSpecialDMSSyncFilesRequest
    {
        [DataMember]
        public SpecialDMSSyncFileFilter Filter { get; set; }
    }
}
