/*
 * Reports the outcome of migrating one item: its kind and name, whether it worked, and a message.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountMigrationResultItem
    {
        [DataMember]
        public string Kind { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Defaults to false, so an item whose outcome is never set reads as failed.
        /// </summary>
        [DataMember]
        public bool IsSuccessful { get; set; }

        [DataMember]
        public string MigrationMessage { get; set; }
    }
}
