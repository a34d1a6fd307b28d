namespace Bradefen.Data.Entities.Merchandise.Materialgroups
{
    /// <summary>
    /// Represents an material secondary group. Used for displaying material secondary groups in grids.
    /// </summary>
    public class SecondaryMaterialGroupCompact : BaseEntity
    {
        /// <summary>
        /// Gets or sets the state, responsible for disabling secondary materialgroup in lists.
        /// </summary>
        /// <value>The State.</value>
        public virtual int State
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name, descripting the secondary material group.
        /// </summary>
        /// <value>The name.</value>
        public virtual string Name
        {
            get;
            set;
        }
    }
}
