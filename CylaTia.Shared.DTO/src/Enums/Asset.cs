namespace CylaTia.Shared.Enums.Asset;

/// <summary>
/// Kind of a device.
/// </summary>
public enum AssetDeviceKind
{
}

/// <summary>
/// Protocol of a connection, e.g TCP, UDP, ICMP, Unix domain socket.
/// </summary>
public enum ConnectionProtocol
{
}

/// <summary>
/// Address family of an ip address.
/// </summary>
public enum IPFamily
{
}

/// <summary>
/// State of a connection.
/// </summary>
public enum ConnectionState
{
}
