using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Administration.AccountSystems
{
    /// <summary>
    /// Filter for GetAccountSystemsByFilter
    /// </summary>
    [DataContract]
    public class AccountSystemFilter
    {
        /// <summary>
        /// Include only active account systems.
        /// </summary>
        [DataMember]
        public bool OnlyActive { get; set; }

        /// <summary>
        /// Include only default account systems.
        /// </summary>
        [DataMember]
        public bool OnlyDefault { get; set; }
    }
}
