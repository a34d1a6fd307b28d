/*
 * Holds a category for web rights, given by a type number and caption.
 */
using System;

namespace Bradefen.Data.Entities.Administration.Logins
{
    public class WebRightsCategories : BaseEntity
    {
        public virtual int Type { get; set; }
        public virtual string Caption { get; set; }
    }
}
