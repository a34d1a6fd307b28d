/*
 * Gives one contract-type description with its contract count, for grouped counter lists.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class ContractsCounterGroupedByContractTypeDTO : BaseDTO
    {
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a group can come without a count instead of 0.
        /// </summary>
        [DataMember]
        public int? Count { get; set; }
    }
}
