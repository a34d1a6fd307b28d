/*
 * Carries only a customer name on top of what BaseEntity provides.
 */
using System;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.CustomerArea
{
    [Serializable]
    public class CustomerSearchOverview : BaseEntity
    {
        public virtual string CustomerName { get; set; }
    }
}
