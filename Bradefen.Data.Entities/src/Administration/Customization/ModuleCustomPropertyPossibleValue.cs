/*
 * Holds one allowed value for a custom property, with its own visibility flag.
 */
namespace Bradefen.Data.Entities.Administration.Customization
{
    public class ModuleCustomPropertyPossibleValue : BaseEntity
    {
        public virtual string Value { get; set; }
        public virtual bool IsVisible { get; set; }
    }
}
