/*
 * Persisted entity of six nullable integers: Barcode, Week, two version fields, Conversion and
 * State, where null stores no value.
 */
using System;

namespace Bradefen.Data.Entities.SystemArea
{
    public class SystemTableI3D : BaseEntity
    {
        public virtual int? Barcode { get; set; }
        public virtual int? Week { get; set; }
        public virtual int? Version { get; set; }
        public virtual int? Version2 { get; set; }
        public virtual int? Conversion { get; set; }
        public virtual int? State { get; set; }
    }
}
