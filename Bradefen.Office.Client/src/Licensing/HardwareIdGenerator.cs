/*
 * Collects the identifiers that describe the current machine, one per source: a Windows
 * fingerprint from the BIOS serial number and the machine's account SID, a Linux fingerprint from
 * the machine-id file, a CodeMeter dongle serial, and an optional caller-supplied delegate. Each
 * source swallows its own failures and yields null when it does not apply. GetAllHardwareIds
 * therefore returns only the ids that could be produced, in a fixed order. The Windows and Linux
 * texts are salted and hashed with SHA-512, while the dongle text is used as its UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using CodeMeter;

namespace Bradefen.Office.Client.Licensing
{
    public static class HardwareIdGenerator
    {
        /// <summary>
        /// The order here sets the order in which LicensingManager offers ids to the license
        /// server. The last entry reads the property at call time, so assigning
        /// GetReplaceableHardwareId later still takes effect.
        /// </summary>
        private static readonly Func<HardwareId>[] _hardwareIdFactories = new Func<HardwareId>[]
        {
            TryGetWindowsV1HardwareId,
            TryGetLinuxV1HardwareId,
            TryGetDongleHardwareId,
            () => GetReplaceableHardwareId?.Invoke(),
        };

        /// <summary>
        /// May be left null; that slot then contributes nothing.
        /// </summary>
        public static Func<HardwareId> GetReplaceableHardwareId { get; set; }

        public static List<HardwareId> GetAllHardwareIds()
        {
            // Null results are dropped, so on a machine where no source applies the list is empty.
            return _hardwareIdFactories.Select(f => f?.Invoke()).Where(f => f != null).ToList();
        }

        private static HardwareId TryGetDongleHardwareId()
        {
            var dongleId = GetDongleId();
            if (string.IsNullOrWhiteSpace(dongleId))
            {
                return null;
            }

            var bytes = Encoding.UTF8.GetBytes(dongleId);

            return new HardwareId(HardwareIdType.Dongle, bytes);
        }

        /// <summary>
        /// Opens the CodeMeter runtime for the given firm and product codes and returns text from
        /// the first entry whose control value matches. Any error, including a CodeMeter error code
        /// turned into an exception, yields null.
        /// </summary>
        internal static string GetDongleId()
        {
            try
            {
                const uint firmCode = 100504;
                const uint productCode = 100000;

                var api = new Api();
                var access = new CmAccess();

                access.FirmCode = firmCode;
                access.ProductCode = productCode;

                access.Ctrl = CmAccess.Option.NoUserLimit;
                HCMSysEntry devEntry = api.CmAccess(CmAccessOption.LocalLan, access);
                ErrorCodes errorCode = api.CmGetLastErrorCode();

                if (errorCode != ErrorCodes.CMERROR_NO_ERROR)
                {
                    throw new Exception(errorCode.ToString() + "\n" + api.CmGetLastErrorText());
                }

                CmEntryData[] entries = (CmEntryData[])api.CmGetInfo(devEntry, CmGetInfoOption.EntryData);

                foreach (CmEntryData entry in entries)
                {
                    if ((short)entry.Ctrl == 0x0020)
                    {
                        // The bytes are rendered as uppercase hex without dashes and cut to eight
                        // characters, which is the first four bytes: {0x1A,0x2B,0x3C,0x4D,0x5E}
                        // gives "1A2B3C4D". Data shorter than four bytes makes Substring throw,
                        // which the catch turns into null.
                        return BitConverter.ToString(entry.Data).Replace("-", "").Substring(0, 8);
                    }
                }
            }
            catch
            {
                return null;
            }

            return null;
        }

        private static HardwareId TryGetWindowsV1HardwareId()
        {
            var sid = GetLocalComputerSid();
            // Concatenating null with null gives an empty string, so on other platforms, or when
            // both lookups come back empty, the check below returns null.
            var textToBeHashed = GetProcessorId() + sid;

            if (string.IsNullOrWhiteSpace(textToBeHashed))
            {
                return null;
            }

            var password = EncodePassword(textToBeHashed);

            return new HardwareId(HardwareIdType.WindowsV1, password);
        }

        private static string GetProcessorId()
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return null;
            }

            string pc_string = "";
            try
            {
                // Queries WMI for the BIOS serial number; when there are several results, the
                // serials are appended in enumeration order.
                ManagementScope scope = new ManagementScope("\\\\localhost\\ROOT\\cimv2");
                ObjectQuery query =
                    new ObjectQuery("SELECT SerialNumber from Win32_BIOS");
                ManagementObjectSearcher searcher =
                     new ManagementObjectSearcher(
                         scope, query);

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    pc_string += queryObj["SerialNumber"]?.ToString();
                }
                return pc_string;
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static string GetLocalComputerSid()
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return null;
            }

            const string next = "Computer";

            try
            {
                // Uses the WinNT directory provider on the local machine and reads the SID of the
                // first child object.
                DirectoryEntry root = new DirectoryEntry(string.Format("WinNT://{0},{1}", Environment.MachineName, next));
                var children = root.Children.Cast<DirectoryEntry>();
                var child = children.First();
                var sid = child.InvokeGet("objectSID");
                // Keeps only the account-domain portion of the SID, dropping its final relative
                // identifier.
                return new SecurityIdentifier((byte[])sid, 0).AccountDomainSid.Value;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Appends a fixed salt to the text, hashes the UTF-8 bytes with SHA-512 and returns the
        /// 64-byte digest; the same input always gives the same digest.
        /// </summary>
        private static byte[] EncodePassword(string password)
        {
            SHA512 sha512 = SHA512.Create();

            const string salt = "PxpGSS3Qi9A41yI@5tV12b&j&CPQUyY0y1)__-m8Du-GJ363vxu^T1U-lF%*zmLB";

            byte[] bytesToBeHashed = System.Text.Encoding.UTF8.GetBytes(password + salt);
            byte[] hash = sha512.ComputeHash(bytesToBeHashed);

            sha512.Clear();

            return hash;
        }

        private static HardwareId TryGetLinuxV1HardwareId()
        {
            // Trim removes the trailing newline that machine-id files end with, so a file that was
            // read and a freshly generated id hash the same way.
            var textToBeHashed = GetOrCreateHardwareId()?.Trim();

            if (string.IsNullOrWhiteSpace(textToBeHashed))
            {
                return null;
            }

            var password = EncodePassword(textToBeHashed);

            return new HardwareId(HardwareIdType.LinuxV1, password);
        }

        /// <summary>
        /// Prefers /etc/machine-id, then the D-Bus copy, and skips either file when it is blank.
        /// </summary>
        private static string GetOrCreateHardwareId()
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
            {
                return null;
            }

            try
            {
                const string path = "/etc/machine-id";
                if (File.Exists(path))
                {
                    var result = File.ReadAllText(path, Encoding.UTF8);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        return result;
                    }
                }

                const string path2 = "/var/lib/dbus/machine-id";
                if (File.Exists(path2))
                {
                    var result = File.ReadAllText(path2, Encoding.UTF8);
                    if (!string.IsNullOrWhiteSpace(result))
                    {
                        return result;
                    }
                }

                // When neither file has content, a new GUID written as 32 hex digits plus a
                // newline goes to both locations, so later runs read the same value. Any failure,
                // such as lacking write permission, returns null.
                var id = Guid.NewGuid().ToString("N") + "\n";
                File.WriteAllText(path2, id, Encoding.UTF8);
                File.WriteAllText(path, id, Encoding.UTF8);
                return id;
            }
            catch
            {
                return null;
            }
        }
    }
}
