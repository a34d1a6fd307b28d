using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Administration.MasterData
{
    /// <summary>
    /// A Base Class for Payment and Delivery Condition
    /// </summary>
    public class BaseAssetCondition : BaseEntity
    {
        #region Public Properties

        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
        public virtual int State { get; set; }

        /// <summary>
        /// Shortname, Bezeichnung
        /// </summary>
        [DataMember]
        public virtual string ShortName { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Board Display Text
        /// </summary>
        /// <returns>Basis</returns>
        public override string ToString()
        {
            // Returns null when ShortName is unset, so display code must allow a null text.
            return ShortName;
        }

        #endregion Public Methods


    }
}
