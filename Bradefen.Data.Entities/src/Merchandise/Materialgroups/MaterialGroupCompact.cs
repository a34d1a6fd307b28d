using System.Collections.Generic;
using Bradefen.Interfaces.Warehousing;

namespace Bradefen.Data.Entities.Merchandise.Materialgroups
{
    /// <summary>
    /// Represents an compact material group. Used for displaying material parameter in grids.
    /// </summary>
    public class MaterialGroupCompact : BaseEntity, IMaterialGroupCompact
    {
        /// <summary>
        /// Gets or sets the state, responsible for disabling materialgroup in lists.
        /// </summary>
        /// <value>The State.</value>
        public virtual int State
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the extended ID for the material group.
        /// </summary>
        /// <value>The materials group's extended ID.</value>
        public virtual int MaterialGroupID
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name, descripting the material group.
        /// </summary>
        /// <value>The name.</value>
        public virtual string Name
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is blanket material group.
        /// </summary>
        /// <value>
        ///     <c>true</c> if this instance is blanket material group; otherwise, <c>false</c>.
        /// </value>
        public virtual bool IsBlanketMaterialGroup
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets secondary material groups assigned to this material group, if it is blanket (secondary).
        /// </summary>
        /// <value>The secondary material groups.</value>
        public virtual IList<SecondaryMaterialGroupCompact> SecondaryMaterialGroups
        {
            get;
            set;
        }
    }
}
