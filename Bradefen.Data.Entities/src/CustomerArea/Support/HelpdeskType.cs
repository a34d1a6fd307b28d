/*
 * A ticket type lookup with name, nullable number, description, color string and a nullable
 * deactivation flag; Helpdesk.HelpdeskType refers to it.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class HelpdeskType : BaseEntity
    {
        #region Constructors
        public HelpdeskType()
        {
        }
        #endregion

        #region Properties
        public virtual string Name { get; set; }

        public virtual int? Number { get; set; }

        public virtual string Description { get; set; }

        public virtual string Color { get; set; }
	    public virtual bool? IsDeactivated { get; set; }
		#endregion
	}
}
