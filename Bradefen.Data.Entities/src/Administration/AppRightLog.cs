/*
 * Records one logged event about rights: its kind, the affected object as text, a description, who
 * created it, when and from which version, and a boolean State.
 */
using System;

namespace Bradefen.Data.Entities.Administration
{
    public class AppRightLog : BaseEntity
    {

        public virtual TaldaLia.Bradefen.WebServices.Entities.Administration.AppRightLogKind Kind { get; set; }
        public virtual string Object { get; set; }
        public virtual string Description { get; set; }
        public virtual int CreatedByI3D { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual string CreatedVersion { get; set; }
        public virtual bool State { get; set; }

    }
}
