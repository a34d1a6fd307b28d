using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// Transport-Objekt für <see cref="BradefenItems.Data.Accounts.PcProducer"/>
    /// </summary>
    [DataContract()]
    public class PcProducerDTO : BaseDTO
    {
        /// <summary>
        /// Bezeichnung
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
        public int State { get; set; }
    }
}
