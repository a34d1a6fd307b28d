using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Marketing
{
    /// <summary>
    /// Transport-Objekt fuer <see cref="BradefenItems.Data.Accounts.Marketing.AccountBusinessLine"/>
    /// </summary>
    [DataContract]
    public class AccountBusinessLineDTO : BaseDTO
    {

        /// <summary>
        /// Gibt den Index des Kunden an
        /// </summary>
        [DataMember]
        public int AccountI3D { get; set; }

        /// <summary>
        /// Gibt den Index des Gewerbes an
        /// </summary>
        [DataMember]
        public int BusinessLineI3D { get; set; }
    }
}
