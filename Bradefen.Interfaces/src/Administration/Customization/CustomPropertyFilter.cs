namespace Bradefen.Interfaces.Administration.Customization
{
    /// <summary>
    /// Filters CustomProperties
    /// </summary>
    public class CustomPropertyFilter
    {
        /// <summary>
        /// Filter by CustomProperty I3D
        /// </summary>
        public int? I3D { get; set; }

        /// <summary>
        /// Filter by CustomObject
        /// </summary>
        public BradefenObjectKindNumeric? ObjectKind { get; set; }

        /// <summary>
        /// Filter by CustomPropertyObjectI3D
        /// </summary>
        public int? ObjectI3D { get; set; }

        /// <summary>
        /// Filter By Visibility of CustomProperty
        /// </summary>
        public bool? IsVisible { get; set; }
    }
}
