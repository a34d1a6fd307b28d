/*
 * Mutable record of one installation's state, from install and update flags and managed mode to
 * host name, certificate hash and port.
 */
using System;

namespace NordaVex.Data
{
    public class RiverSuiteOnlineInstalledInformation
    {
        /// <summary>
        /// A fresh instance means not installed, no update, managed and port 3000, while HostName
        /// and CertificateHash start null.
        /// </summary>
        public RiverSuiteOnlineInstalledInformation() { this.IsInstalled = false; this.IsUpdateAvailable = false; this.Managed = true; this.Port = 3000; }

        public Boolean IsInstalled { get; set; }

        public Boolean IsUpdateAvailable { get; set; }

        public Boolean Managed { get; set; }

        public String HostName { get; set; }

        public Byte[] CertificateHash { get; set; }

        public UInt32 Port { get; set; }
    }
}
