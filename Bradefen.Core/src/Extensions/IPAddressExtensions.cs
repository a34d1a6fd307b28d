/*
 * Computes network and broadcast addresses by combining an address with a subnet mask byte by
 * byte, for IPv4 or IPv6. Both methods read the two byte arrays, throw on a length mismatch, then
 * build a new address of the same length; IsInSameSubnet compares two results of
 * GetNetworkAddress.
 */
using System;
using System.Net;

namespace Bradefen.Core.Extensions
{
    public static class IPAddressExtensions
    {
        public static IPAddress GetBroadcastAddress(this IPAddress address, IPAddress subnetMask)
        {
            byte[] ipAdressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // IPv4 and IPv6 byte lengths differ (4 versus 16), so the address and mask must come
            // from the same family.
            if (ipAdressBytes.Length != subnetMaskBytes.Length)
            {
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");
            }

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];

            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                broadcastAddress[i] = (byte)(ipAdressBytes[i] | (subnetMaskBytes[i] ^ 255));
            }

            return new IPAddress(broadcastAddress);
        }

        public static IPAddress GetNetworkAddress(this IPAddress address, IPAddress subnetMask)
        {
            byte[] ipAdressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            if (ipAdressBytes.Length != subnetMaskBytes.Length)
            {
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");
            }

            byte[] networkAddress = new byte[ipAdressBytes.Length];

            for (int i = 0; i < networkAddress.Length; i++)
            {
                networkAddress[i] = (byte)(ipAdressBytes[i] & (subnetMaskBytes[i]));
            }

            return new IPAddress(networkAddress);
        }

        /// <summary>
        /// Two addresses share a subnet when both mask to the same network address.
        /// </summary>
        public static bool IsInSameSubnet(this IPAddress address2, IPAddress address, IPAddress subnetMask)
        {
            IPAddress network1 = address.GetNetworkAddress(subnetMask);
            IPAddress network2 = address2.GetNetworkAddress(subnetMask);

            // Equals compares address values, so separately built network addresses match when
            // their bytes agree.
            return network1.Equals(network2);
        }
    }
}
