using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

/// <summary>
/// Checks a user name and password against a RADIUS server with one Access-Request (RFC 2865)
/// over UDP. As the second factor of a login it sends the user's name and password with the
/// NAS attributes of the settings (WebServiceConfig.RadiusServerNasIdentifier/NasIpAddress).
/// </summary>
public class RadiusClient : ITwoFactorValidator
{
    private const int DefaultPort = 1812;

    private readonly string _address;
    private readonly string _secret;
    private readonly int _timeoutInSeconds;

    /// <param name="address">Host or IP, optionally with ":port" (1812 when none is given).</param>
    public RadiusClient(string address, string secret, int timeoutInSeconds)
    {
        _address = address;
        _secret = secret;
        _timeoutInSeconds = timeoutInSeconds;
    }

    /// <summary>
    /// Returns when the server accepts the credentials; otherwise throws a RadiusException that
    /// says whether the server rejected them, asked for a challenge, didn't answer in time or
    /// answered wrongly. NAS-IP-Address is sent only when nasIpAddress is an IPv4 address.
    /// </summary>
    public async Task ValidateCredentials(string username, string password, string nasIdentifier, string nasIpAddress)
    {
        var (host, port) = SplitAddress(_address);
        var secret = Encoding.UTF8.GetBytes(_secret ?? string.Empty);
        var identifier = (byte)RandomNumberGenerator.GetInt32(256);
        var requestAuthenticator = RandomNumberGenerator.GetBytes(16);

        var attributes = new List<byte>();
        AddAttribute(attributes, 1, Encoding.UTF8.GetBytes(username ?? string.Empty));
        AddAttribute(attributes, 2, HidePassword(Encoding.UTF8.GetBytes(password ?? string.Empty), secret, requestAuthenticator));
        if (!string.IsNullOrWhiteSpace(nasIdentifier))
        {
            AddAttribute(attributes, 32, Encoding.UTF8.GetBytes(nasIdentifier));
        }
        if (IPAddress.TryParse(nasIpAddress, out var nasIp) && nasIp.AddressFamily == AddressFamily.InterNetwork)
        {
            AddAttribute(attributes, 4, nasIp.GetAddressBytes());
        }

        var request = BuildPacket(PacketCode.AccessRequest, identifier, requestAuthenticator, attributes.ToArray());

        using var udp = new UdpClient();
        udp.Connect(host, port);
        await udp.SendAsync(request, request.Length);

        var receive = udp.ReceiveAsync();
        if (await Task.WhenAny(receive, Task.Delay(TimeSpan.FromSeconds(_timeoutInSeconds))) != receive)
        {
            throw new RadiusException(RadiusError.Timeout, $"The RADIUS server {_address} did not answer within {_timeoutInSeconds} seconds.");
        }

        var response = (await receive).Buffer;
        if (response.Length < 20 || (response[2] << 8 | response[3]) > response.Length)
        {
            throw new RadiusException(RadiusError.WrongResponse, "The RADIUS server sent an invalid packet.");
        }
        if (response[1] != identifier)
        {
            throw new RadiusException(RadiusError.DuplicateID, "The RADIUS server answered another request.");
        }

        // Response Authenticator = MD5(Code + Identifier + Length + Request Authenticator + Attributes + Secret)
        var length = response[2] << 8 | response[3];
        var check = response.Take(4).Concat(requestAuthenticator).Concat(response.Skip(20).Take(length - 20)).Concat(secret).ToArray();
        if (!MD5.HashData(check).SequenceEqual(response.Skip(4).Take(16)))
        {
            throw new RadiusException(RadiusError.WrongResponse, "The answer of the RADIUS server does not match the shared secret.");
        }

        switch ((PacketCode)response[0])
        {
            case PacketCode.AccessAccept:
                return;
            case PacketCode.AccessReject:
                throw new RadiusException(RadiusError.AccessRejected, "The RADIUS server rejected the credentials.");
            case PacketCode.AccessChallenge:
                throw new RadiusException(RadiusError.AccessChallenge, "The RADIUS server asks for a further challenge.");
            default:
                throw new RadiusException(RadiusError.WrongResponse, $"The RADIUS server answered with packet code {response[0]}.");
        }
    }

    Task ITwoFactorValidator.ValidateCredentials(DAOSession session, string username, string password, TwoFactorUser user, string applicationName, string machineName)
    {
        var config = WebServiceConfigHelper.Current;
        return ValidateCredentials(username, password, config.RadiusServerNasIdentifier, config.RadiusServerNasIpAddress);
    }

    private static (string Host, int Port) SplitAddress(string address)
    {
        var parts = (address ?? string.Empty).Trim().Split(':');
        return parts.Length == 2 && int.TryParse(parts[1], out var port) ? (parts[0], port) : (parts[0], DefaultPort);
    }

    private static void AddAttribute(List<byte> attributes, byte type, byte[] value)
    {
        attributes.Add(type);
        attributes.Add((byte)(value.Length + 2));
        attributes.AddRange(value);
    }

    /// <summary>
    /// User-Password hiding (RFC 2865, 5.2): the password, padded to 16-byte blocks, each block
    /// XORed with MD5(secret + previous block), the first with the request authenticator.
    /// </summary>
    private static byte[] HidePassword(byte[] password, byte[] secret, byte[] requestAuthenticator)
    {
        var padded = new byte[Math.Max(16, (password.Length + 15) / 16 * 16)];
        password.CopyTo(padded, 0);
        var previous = requestAuthenticator;
        for (var offset = 0; offset < padded.Length; offset += 16)
        {
            var hash = MD5.HashData(secret.Concat(previous).ToArray());
            for (var i = 0; i < 16; i++)
            {
                padded[offset + i] ^= hash[i];
            }
            previous = padded.Skip(offset).Take(16).ToArray();
        }
        return padded;
    }

    private static byte[] BuildPacket(PacketCode code, byte identifier, byte[] authenticator, byte[] attributes)
    {
        var length = 20 + attributes.Length;
        var packet = new byte[length];
        packet[0] = (byte)code;
        packet[1] = identifier;
        packet[2] = (byte)(length >> 8);
        packet[3] = (byte)length;
        authenticator.CopyTo(packet, 4);
        attributes.CopyTo(packet, 20);
        return packet;
    }
}
