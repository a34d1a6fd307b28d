/*
 * Wraps a Guid as a user identifier, with the same value equality and Guid conversions as the
 * customer id. FromCurrentWindowsUser keeps one GUID per entry assembly in a text file under the
 * roaming application data folder. It reads that GUID back on later starts and creates a new one
 * when the file is missing or unreadable. FromDongleAndUserId derives an id from a dongle number
 * and an in-program user number.
 */
using System;
using System.Reflection;

namespace Bradefen.Office.Client.Analytics.Events
{
    public class UserId : IEquatable<UserId>
    {
        public static UserId FromCurrentWindowsUser()
        {
            var envVarPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var assemblyName = Assembly.GetEntryAssembly().GetName().Name;
            var filePath = System.IO.Path.Combine(envVarPath, assemblyName, "AnalyticsUserId.txt");

            try
            {
                // Any read or parse failure, such as a missing file or text that is not a GUID,
                // lands in the catch below; the parsed Guid becomes a UserId through the implicit
                // conversion.
                return Guid.Parse(System.IO.File.ReadAllText(filePath));
            }
            catch
            {
                var newGuid = Guid.NewGuid();
                try
                {
                    // Creates the per-assembly folder first, since File.WriteAllText does not
                    // create missing directories.
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(filePath));
                    System.IO.File.WriteAllText(filePath, newGuid.ToString());
                }
                catch
                {
                    // ignore: this only means the Id changes every app start
                }
                return newGuid;
            }
        }

        public static UserId FromGuid(Guid guid)
        {
            return new UserId(guid);
        }

        /// <summary>
        /// Gibt die UserId basierend auf der USB-Dongle-Id und der User-Id aus dem Office zurück.
        /// </summary>
        /// <param name="dongleId">Die USB-Dongle-Id, die genutzt werden soll.</param>
        /// <param name="userId">Die User-Nummer im Office-Programm, die genutzt werden soll.</param>
        public static UserId FromDongleAndUserId(int dongleId, int userId)
        {
            // For dongle 42 and user 7 the name text is "Dongle:42 User:7", so different users of
            // one dongle give different name texts.
            return FromGuid(Internal.GuidUtility.Create(Internal.GuidUtility.UrlNamespace, $"Dongle:{dongleId} User:{userId}"));
        }

        private UserId(Guid actualGuid)
        {
            ActualGuid = actualGuid;
        }

        internal Guid ActualGuid { get; }

        /// <summary>
        /// Unlike the customer id there is no Guid? conversion, and passing a null UserId here
        /// throws a NullReferenceException.
        /// </summary>
        public static implicit operator Guid(UserId id)
        {
            return id.ActualGuid;
        }

        public static implicit operator UserId(Guid guid)
        {
            return FromGuid(guid);
        }

        public override string ToString()
        {
            return ActualGuid.ToString();
        }

        public bool Equals(UserId other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return ActualGuid.Equals(other.ActualGuid);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UserId)obj);
        }

        public override int GetHashCode()
        {
            return ActualGuid.GetHashCode();
        }

        public static bool operator ==(UserId left, UserId right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(UserId left, UserId right)
        {
            return !Equals(left, right);
        }
    }
}
