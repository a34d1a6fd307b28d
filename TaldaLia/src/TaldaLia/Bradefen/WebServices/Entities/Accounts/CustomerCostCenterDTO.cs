using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// Transport-Objekt für <see cref="BradefenItems.Data.Accounts.CustomerCostCenter"/>
    /// </summary>
    [DataContract()]
    public class CustomerCostCenterDTO : BaseDTO
    {
        /// <summary>
        /// Id des Kunden
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Nummer
        /// </summary>
        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Id des Adressdatensatzes
        /// </summary>   
        [DataMember]
        public int? AccountI3D { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
        public int State { get; set; }
    }
}
