/*
 * Holds a single web right with a type number and caption, belonging to one WebRightsCategories
 * entry.
 */
using System;

namespace Bradefen.Data.Entities.Administration.Logins
{ 
    public class WebRights : BaseEntity
    {
        public virtual WebRightsCategories WebRightsCategories { get; set; }
        public virtual int Type { get; set; }
        public virtual string Caption { get; set; }
    }
}
