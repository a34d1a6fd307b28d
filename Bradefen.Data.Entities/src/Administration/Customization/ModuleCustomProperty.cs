/*
 * Defines a custom property for an object kind, with an optional object key, a data type, a
 * category, seal and visibility flags, an optional value mask and sort order. Its PossibleValues
 * list holds the allowed values as ModuleCustomPropertyPossibleValue rows.
 */
using System.Collections.Generic;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Customization;

namespace Bradefen.Data.Entities.Administration.Customization
{
    public class ModuleCustomProperty : BaseEntity
    {
        public virtual CustomizationDataTypes DataType { get; set; }

        public virtual string Name { get; set; }

        public virtual BradefenObjectKindNumeric ObjectKind { get; set; }

        public virtual int? ObjectI3D { get; set; }

        public virtual string Category { get; set; }

        public virtual bool Sealable { get; set; }

        public virtual bool IsVisible { get; set; }

        public virtual string ValueMask { get; set; }

        public virtual int? SortOrder { get; set; }

        public virtual IList<ModuleCustomPropertyPossibleValue> PossibleValues { get; set; }
    }
}
