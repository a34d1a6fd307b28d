using System;

namespace Bradefen.Data.Entities.Sales.Support
{
    /// <summary>
    /// A support level an employee can be assigned to.
    /// </summary>
    [Serializable]
    public class SupportLevel : BaseEntity
    {
        public virtual string Caption { get; set; }
        public virtual int Level { get; set; }
        public virtual int DurationInMinutes { get; set; }
    }
}
