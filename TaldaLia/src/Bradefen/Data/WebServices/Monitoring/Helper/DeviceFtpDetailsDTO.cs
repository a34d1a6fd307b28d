/*
 * Carries FTP connection details for a device's customer, namely customer name, FTP URL, user name
 * and password, all as plain strings.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Helper
{
    [DataContract]
    public class DeviceFtpDetailsDTO
    {
        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string FtpUrl { get; set; }

        [DataMember]
        public string FtpUsername { get; set; }

        [DataMember]
        public string FtpPassword { get; set; }
    }
}
