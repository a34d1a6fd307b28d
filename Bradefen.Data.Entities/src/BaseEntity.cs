/*
 * Adds the int I3D key that PersistedEntity's equality and hashing read by reflection under that
 * exact name.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class BaseEntity : PersistedEntity, IBaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public virtual int I3D { get; set; }
    }
}
