using CylaTia.Shared.Enums.Asset;

using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Asset;

/// <summary>
/// DTO for asset connection entry
/// </summary>
[DataContract]
public class AssetConnectionDTO : BaseDTO
{
    /// <summary>
    /// The protocol that was used to create this connection, e.g TCP, UDP, ICMP, Unix domain socket
    /// </summary>
    [DataMember]
    public ConnectionProtocol Protocol { get; set; }
    /// <summary>
    /// The local ip family of the ip address
    /// </summary>
    [DataMember]
    public IPFamily LocalIPFamily { get; set; }
    /// <summary>
    /// Local ip address used for this connection
    /// </summary>
    [DataMember]
    public string LocalAddress { get; set; } = null!;
    /// <summary>
    /// The local port used for this connection, can be a wildcard value (*) for some operating systems (like Windows)
    /// </summary>
    [DataMember]
    public string LocalPort { get; set; } = null!;
    /// <summary>
    /// Remote ip address used for this connection
    /// </summary>
    [DataMember]
    public string RemoteAddress { get; set; } = null!;
    /// <summary>
    /// The remote port used for this connection
    /// </summary>
    [DataMember]
    public string RemotePort { get; set; } = null!;
    /// <summary>
    /// the state the connection is in e.g ESTABLISHED or LISTENING
    /// </summary>
    [DataMember]
    public ConnectionState State { get; set; }
    /// <summary>
    /// id for the process operating the connection, can be a pseudo id like (0) for some operating systems (like Windows)
    /// </summary>
    [DataMember]
    public int ProcessId { get; set; }
}
