using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Modules;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Modules
{
    /// <summary>
    /// Represents a module category which can be used to categorize modules.
    /// This category is specificly for the administration area and doesn't have anything to do with the client area.
    /// </summary>
    [DataContract]
    public class ModuleCategoryDTO : BaseDTO, IModuleCategory
    {
        /// <summary>
        /// Gets or sets the name of the module category.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        [DataMember]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets if this is an internal category.
        /// </summary>
        [DataMember]
        public bool Internal { get; set; }
    }
}
