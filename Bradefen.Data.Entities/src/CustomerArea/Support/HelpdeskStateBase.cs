/*
 * Holds the fields shared by HelpdeskState and HelpdeskStateMobile: name, description, and
 * nullable Number and State ints.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskStateBase : BaseEntity
    {
        #region Properties
        public virtual string Name { get; set; }

        public virtual int? Number { get; set; }

        public virtual string Description { get; set; }

        public virtual int? State { get; set; }
        #endregion
    }
}
