using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing
{
    /// <summary>
    /// Data
    /// </summary>
    [DataContract]
    public class CostCenterDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Gets or sets the CostCenter State.
        /// </summary>
        [DataMember]
        public int State { get; set; }
        /// <summary>
        /// Gets or sets the CostCenter Number.
        /// </summary>
        [DataMember]
        public string Number { get; set; }
        /// <summary>
        /// Gets or sets the CostCenter Description.
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        #endregion
    }
}
