/*
 * Describes an action of a WebLinkActionType for a link group, with option text, a Done flag and
 * the nullable date it was done.
 */
using Bradefen.Interfaces.WebLinks;
using System;

namespace Bradefen.Data.Entities.WebLinks
{

    public class WebLinkAction : BaseEntity
    {
        public virtual int WebLinkGroupI3D { get; set; }
        public virtual WebLinkActionType Type { get; set; }
        public virtual string Options { get; set; }
        public virtual bool Done { get; set; }
        public virtual DateTime? DoneDate { get; set; }
    }
}
