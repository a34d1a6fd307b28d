/*
 * Identifies a single web link by Guid within a link group. It can optionally be tied to an object
 * of a given kind and to an account address contact.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.WebLinks
{

    public class WebLink : BaseEntity
    {
        public virtual Guid Guid { get; set; }
        public virtual int WebLinkGroupI3D { get; set; }
        public virtual int? ObjectI3D { get; set; }
        public virtual BradefenObjectKindNumeric? ObjectKind { get; set; }
        public virtual int? AccountAddressContactI3D { get; set; }

    }
}
