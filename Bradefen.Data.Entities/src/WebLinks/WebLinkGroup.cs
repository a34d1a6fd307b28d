/*
 * Describes a group of web links with caption, forward and alternative links, website content,
 * description, state, Guid and a landing-page flag. It can optionally be tied to an object of a
 * given kind.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.WebLinks
{

    public class WebLinkGroup : BaseEntity
    {
        public virtual int? ObjectI3D { get; set; }
        public virtual BradefenObjectKindNumeric? ObjectKind { get; set; }
        public virtual string Caption { get; set; }
        public virtual string ForwardToLink { get; set; }
        public virtual string AlternativeLink { get; set; }
        /// <summary>
        /// StartDate and EndDate are nullable, so either bound may be absent.
        /// </summary>
        public virtual DateTime? StartDate { get; set; }
        public virtual DateTime? EndDate { get; set; }
        public virtual int State { get; set; }
        public virtual string WebSiteContent { get; set; }
        public virtual Guid Guid { get; set; }
        public virtual bool IsLandingPage { get; set; }
        public virtual string Description { get; set; }
    }
}
