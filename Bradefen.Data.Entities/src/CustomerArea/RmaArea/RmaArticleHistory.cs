using System;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.Entities.CustomerArea.RmaArea
{
    /// <summary>
    /// The history of an rma article
    /// </summary>
    /// <remarks>Entity: RmaArticleHistory; 253;BradefenProduction.RmaArticleHistory</remarks>
    public class RmaArticleHistory : BaseEntity
    {
        /// <summary>
        /// Gets or sets the i3d of rma article
        /// </summary>
        public virtual int RmaArticleI3D { get; set; }
        
        /// <summary>
        /// Gets or sets the rma article state
        /// </summary>
        public virtual RmaArticleState RmaArticleState { get; set; }

        /// <summary>
        /// Gets or sets the date when the I3D was changed
        /// </summary>
        public virtual Nullable<DateTime> Changed { get; set; }

        /// <summary>
        /// Gets or sets the i3d of the employee
        /// </summary>
        public virtual int EmployeeI3D { get; set; }
        
        /// <summary>
        /// Gets or sets the i3d of an send back item if exists
        /// </summary>
        public virtual Nullable<int> ParentItemI3D { get; set; }
        
        /// <summary>
        /// Gets or sets the number of the send back item if exists
        /// </summary>
        public virtual Nullable<int> ParentNumber { get; set; }

        /// <summary>
        /// Gets or sets the note
        /// </summary>
        public virtual string Text { get; set; }
        
        /// <summary>
        /// Gets or sets the forth action
        /// </summary>
        public virtual RmaForthAction ForthAction { get; set; }

        /// <summary>
        /// Gets or sets the state
        /// </summary>
        public virtual TaldaLia.Bradefen.WebServices.Entities.Sales.Support.RmaArea.RMAState State { get; set; }

        /// <summary>
        /// Gets or sets whether the history entry is canceled (undone)
        /// </summary>
        public virtual bool IsCanceled { get; set; }
    }
}
