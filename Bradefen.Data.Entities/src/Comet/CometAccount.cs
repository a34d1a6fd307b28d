/*
 * Stores a customer's Comet account data: the admin mail address, password, requested domain and
 * company name. It also has a flag telling whether a default theme has been set.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.CustomerArea;

namespace Bradefen.Data.Entities.Comet
{
    public  class CometAccount : BaseEntity
    {
        public virtual string AdminMailAddress { get; set; }
        public virtual string Password { get; set; }
        public virtual string RequestedDomain { get; set; }

        public virtual int CustomerI3D { get; set; }

        public virtual string CompanyName { get; set; }


		public virtual bool DefaultThemeSet { get; set; }
    }
}
