using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.Modules;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Modules
{
    /// <summary>
    /// Represents a module which extends the functionality of bradefen.
    /// This module is specificly for the administration area and doesn't have anything to do with the client area.
    /// </summary>
    [DataContract]
    public class ModuleDTO : BaseDTO, IModule
    {
        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        [DataMember]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the GUID from the module.
        /// </summary>
        [DataMember]
        public string ModuleGuid { get; set; }

        /// <summary>
        /// Gets or sets the category this module belongs to.
        /// </summary>
        [DataMember]
        public ModuleCategoryDTO Category { get; set; }

        /// <summary>
        /// Gets or sets if the module is internal.
        /// </summary>
        [DataMember]
        public bool Internal { get; set; }

        /// <inheritdoc />
        [IgnoreDataMember]
        IModuleCategory IModule.Category
        {
            // The explicit interface member maps to the typed Category property, so both views
            // share one field.
            get => Category;
            // The direct cast throws InvalidCastException for any IModuleCategory that is not a
            // ModuleCategoryDTO. Null passes through unchanged.
            set => Category = (ModuleCategoryDTO)value;
        }
    }
}
