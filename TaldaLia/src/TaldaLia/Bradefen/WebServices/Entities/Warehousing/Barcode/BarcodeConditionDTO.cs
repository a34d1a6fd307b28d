using System.Runtime.Serialization;
using Bradefen.Interfaces.Warehousing;
using TaldaLia.Bradefen.WebServices.Entities.Warehousing;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.Barcode
{
    /// <summary>
    /// Data
    /// </summary>
    [DataContract]
    public class BarcodeConditionDTO : BaseDTO
    {
        #region Properties

        /// <summary>
        /// Gets or sets the BarcodeCondition Caption.
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the BarcodeCondition ConditionInPercent.
        /// </summary>
        [DataMember]
        public int ConditionInPercent { get; set; }

        /// <summary>
        /// Gets or sets the BarcodeCondition IsActive.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Gets or sets the BarcodeCondition IsDefault.
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        #endregion
    }
}
