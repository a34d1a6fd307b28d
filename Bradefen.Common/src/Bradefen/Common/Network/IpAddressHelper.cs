using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Bradefen.Common.Network
{
    /// <summary>
    /// The IP address the current work is done for. By default the address of this machine; a host can
    /// replace GetIpAddress, e.g. with the address of the caller of the current request.
    /// </summary>
    public static class IpAddressHelper
    {
        public static Func<string> GetIpAddress { get; set; } = GetLocalIpAddress;

        private static string GetLocalIpAddress()
        {
            try
            {
                var address = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(f => f.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(f));
                return (address ?? IPAddress.Loopback).ToString();
            }
            catch (SocketException)
            {
                return IPAddress.Loopback.ToString();
            }
        }
    }
}
