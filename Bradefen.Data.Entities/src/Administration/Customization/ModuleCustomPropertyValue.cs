/*
 * Stores the value of one custom property for one object, naming the property by
 * ModuleCustomPropertyI3D and the object by key and kind. It has a separate nullable member for
 * each storage form: boolean, bytes, encrypted bytes, encrypted string, image, decimal, integer,
 * date, string and text. The class itself does not enforce which member matches the property's
 * DataType. Sealed is a per-value flag.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Administration.Customization
{
    public class ModuleCustomPropertyValue : BaseEntity
    {
        public virtual int ModuleCustomPropertyI3D { get; set; }

        public virtual int ObjectI3D { get; set; }

        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

        public virtual bool Sealed { get; set; }

        public virtual string ValueEncryptedString { get; set; }

        public virtual bool? ValueBoolean { get; set; }

        public virtual byte[] ValueBytes { get; set; }

        public virtual byte[] ValueEncryptedBytes { get; set; }

        public virtual byte[] ValueImage { get; set; }

        public virtual decimal? ValueDecimal { get; set; }

        public virtual int? ValueInteger { get; set; }

        public virtual DateTime? ValueDateTime { get; set; }

        public virtual string ValueString { get; set; }

        public virtual string ValueText { get; set; }
    }
}
