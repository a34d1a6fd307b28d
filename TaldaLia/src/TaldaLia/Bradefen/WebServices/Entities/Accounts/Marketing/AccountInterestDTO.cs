using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Marketing
{
    /// <summary>
    /// Transport-Objekt fuer <see cref="BradefenItems.Data.Accounts.Marketing.AccountInterest"/>
    /// </summary>
    [DataContract]
    public class AccountInterestDTO : BaseDTO
    {

        /// <summary>
        /// Gibt den Index des Kunden an
        /// </summary>
        [DataMember]
        public int AccountI3D { get; set; }

        /// <summary>
        /// Gibt den Index des Interesses an
        /// </summary>
        [DataMember]
        public int InterestI3D { get; set; }
    }
}
