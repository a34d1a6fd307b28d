/*
 * Holds the details that identify a database-bound license installation, from the database name to
 * the machine name.
 */
using System;

namespace Bradefen.Office.Client.Data.Actions
{
    public class GetLicenseAdditionalData
    {
        public string DatabaseName { get; set; }

        /// <summary>
        /// Database id can change, when the database is deleted and your internet connectivity is a complete mess.
        /// </summary>
        public int? DatabaseId { get; set; }

        public byte[] DatabaseOwnerSid { get; set; }

        public DateTime? DatabaseCreatedDate { get; set; }

        public string WindowsServiceName { get; set; }

        public string MachineName { get; set; }

        /// <summary>
        /// Returns true as soon as any of the six fields is missing, and a null or whitespace
        /// string counts as missing. An empty owner SID array still counts as set, because only
        /// null is checked.
        /// </summary>
        public bool IsEmpty()
        {
            if (string.IsNullOrWhiteSpace(DatabaseName))
            {
                return true;
            }
            if (DatabaseId == null)
            {
                return true;
            }
            if (DatabaseOwnerSid == null)
            {
                return true;
            }
            if (DatabaseCreatedDate == null)
            {
                return true;
            }
            if (string.IsNullOrWhiteSpace(WindowsServiceName))
            {
                return true;
            }
            return string.IsNullOrWhiteSpace(MachineName);
        }
    }
}
