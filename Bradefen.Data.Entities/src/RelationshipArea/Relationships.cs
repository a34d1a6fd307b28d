/*
 * Relationship record keyed by KundenI3D and KontakteI3D. The other party is held in
 * Party_KundenI3D, Party_SupplierI3D or the free text Party_Manual, and the record has a
 * description.
 */
using System;

namespace Bradefen.Data.Entities.RelationshipArea
{
    /// <summary>
    /// Class for connection data transfer objects
    /// </summary>
    [Serializable]
    public class Relationships : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual int KundenI3D { get; set; }
        public virtual int KontakteI3D { get; set; }
        public virtual int Party_KundenI3D { get; set; }
        public virtual int Party_SupplierI3D { get; set; }
        public virtual string Party_Manual { get; set; }
        public virtual string Beschreibung { get; set; }
    }
}
