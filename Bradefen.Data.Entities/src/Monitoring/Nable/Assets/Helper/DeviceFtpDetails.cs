/*
 * Serializable set of a customer name and FTP URL, user name and password strings, none of them
 * validated here.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Helper;

public class DeviceFtpDetails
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
