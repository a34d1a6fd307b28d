/*
 * Records one click on a web link by link id and date.
 */
using System;

namespace Bradefen.Data.Entities.WebLinks
{

    public class WebLinkClick : BaseEntity
    {
        public virtual int WebLinkI3D { get; set; }
        public virtual DateTime Date { get; set; }
    }
}
