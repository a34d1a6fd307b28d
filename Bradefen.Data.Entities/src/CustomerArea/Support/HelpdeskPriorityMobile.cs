/*
 * Holds the creator and last changer as nullable ints instead of the Employee objects that
 * HelpdeskPriority uses.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskPriorityMobile : HelpdeskPriorityBase
    {
        #region Properties
        public virtual int? CreatedFromI3D { get; set; }

        public virtual int? ChangedFromI3D { get; set; }
        #endregion
    }
}
