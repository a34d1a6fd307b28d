/*
 * Runs RadiusClient against a loopback UDP server that Serve runs on a free port in each test.
 * Serve parses each request's attributes and undoes the RADIUS password hiding with the test
 * secret. It answers with a bare 20-byte Accept or Reject signed with that secret, or not at all
 * for the silent user.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

namespace Bradefen.Host.Tests.BusinessLogic;

/// <summary>
/// RadiusClient against a small RADIUS server on 127.0.0.1 that unhides the password and answers
/// Accept for "secret-pw", Reject otherwise, and nothing for user "silent".
/// </summary>
public class RadiusClientTests
{
    private const string Secret = "shared";

    [Fact]
    public async Task ValidateCredentials_AcceptsRightPassword_RejectsWrongOne_TimesOutWithoutAnswer()
    {
        // Port 0 lets the system choose a free port; disposing the socket at the end of the test
        // ends Serve through ObjectDisposedException.
        using var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        var port = ((IPEndPoint)server.Client.LocalEndPoint!).Port;
        _ = Task.Run(() => Serve(server));
        var client = new RadiusClient($"127.0.0.1:{port}", Secret, 1);

        await client.ValidateCredentials("anna", "secret-pw", "nas01", "10.0.0.5");

        var rejected = await Assert.ThrowsAsync<RadiusException>(() => client.ValidateCredentials("anna", "wrong", "nas01", null));
        Assert.Equal(RadiusError.AccessRejected, rejected.Error);

        var timeout = await Assert.ThrowsAsync<RadiusException>(() => client.ValidateCredentials("silent", "secret-pw", "nas01", null));
        Assert.Equal(RadiusError.Timeout, timeout.Error);
    }

    [Fact]
    public async Task ValidateCredentials_RefusesAnAnswerSignedWithAnotherSecret()
    {
        using var server = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        var port = ((IPEndPoint)server.Client.LocalEndPoint!).Port;
        _ = Task.Run(() => Serve(server));

        var client = new RadiusClient($"127.0.0.1:{port}", "other", 1);

        var ex = await Assert.ThrowsAsync<RadiusException>(() => client.ValidateCredentials("anna", "secret-pw", "nas01", null));
        Assert.Equal(RadiusError.WrongResponse, ex.Error);
    }

    private static async Task Serve(UdpClient server)
    {
        var secret = Encoding.UTF8.GetBytes(Secret);
        while (true)
        {
            UdpReceiveResult request;
            try
            {
                request = await server.ReceiveAsync();
            }
            catch (ObjectDisposedException)
            {
                return;
            }

            var packet = request.Buffer;
            var authenticator = packet[4..20];
            var attributes = new Dictionary<byte, byte[]>();
            // Each attribute is a type byte, a length byte that counts the two header bytes, and
            // then the value, so an attribute of length 6 yields 4 value bytes and moves i on by
            // 6.
            for (var i = 20; i < packet.Length; i += packet[i + 1])
            {
                attributes[packet[i]] = packet[(i + 2)..(i + packet[i + 1])];
            }

            if (Encoding.UTF8.GetString(attributes[1]) == "silent")
            {
                continue;
            }

            var hidden = attributes[2];
            var password = new byte[hidden.Length];
            var previous = authenticator;
            // Each 16-byte block is XORed with MD5 of the secret plus the previous block, which is
            // the request authenticator for the first block and the prior hidden block after that;
            // trailing zero padding is trimmed below.
            for (var offset = 0; offset < hidden.Length; offset += 16)
            {
                var hash = MD5.HashData(secret.Concat(previous).ToArray());
                for (var j = 0; j < 16; j++)
                {
                    password[offset + j] = (byte)(hidden[offset + j] ^ hash[j]);
                }
                previous = hidden[offset..(offset + 16)];
            }

            var code = Encoding.UTF8.GetString(password).TrimEnd('\0') == "secret-pw" ? PacketCode.AccessAccept : PacketCode.AccessReject;
            var response = new byte[20];
            response[0] = (byte)code;
            response[1] = packet[1];
            // Bytes 2 and 3 hold the length big-endian, so 0 and 20 describe a bare header with no
            // attributes.
            response[3] = 20;
            // The response authenticator is MD5 over code, identifier and length, then the request
            // authenticator, then the secret, so a client holding another secret computes a
            // different hash.
            MD5.HashData(response[..4].Concat(authenticator).Concat(secret).ToArray()).CopyTo(response, 4);
            await server.SendAsync(response, response.Length, request.RemoteEndPoint);
        }
    }
}
