using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Administration.MasterData
{
    /// <summary>
    /// A Payment or Delivery Condition
    /// </summary>
    public class AssetConditionCompact : BaseAssetCondition
    {
        /// <summary>
        /// Is Payment Codition?
        /// </summary>
        [DataMember]
        public virtual bool IsPayCond { get; set; }
        /// <summary>
        /// Delivery Condition
        /// </summary>
        [DataMember]
        public virtual bool IsDelCond { get; set; }
    }
}
