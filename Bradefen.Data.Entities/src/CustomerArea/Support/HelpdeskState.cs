/*
 * Adds an icon as raw bytes and two nullable flags, for deactivation and internal company billing,
 * to the shared state fields.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    [Serializable]
    public class HelpdeskState : HelpdeskStateBase
    {
        #region Properties
        public virtual byte[] Icon { get; set; }

        public virtual bool? IsDeactivated { get; set; }

        public virtual bool? IsInternalCompanyBillingActive { get; set; }
        #endregion
    }
}
