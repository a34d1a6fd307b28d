/*
 * Names a federal state and links it to its Country. DataContract and DataMember mark these three
 * properties for data-contract serialization.
 */
using System.Runtime.Serialization;
using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.Data.Entities.States
{
    [DataContract]
    [System.Serializable]
    public class FederalState : BaseEntity
    {
        [DataMember]
        public virtual string FederalStateName { get; set; }

        [DataMember]
        public virtual int? State { get; set; }

        [DataMember]
        public virtual Country Country { get; set; }
    }
}
