/*
 * Abstract base that adds the long I3D key read by reflection in PersistedLongEntity's equality
 * and hashing.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public abstract class BaseLongEntity : PersistedLongEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual long I3D { get; set; }
    }
}
