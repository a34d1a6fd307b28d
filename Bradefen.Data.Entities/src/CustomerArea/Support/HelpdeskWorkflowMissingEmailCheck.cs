/*
 * Settings for a check per customer and optional contract. It holds a time span in hours, the last
 * received time and an active flag. Its sender and subject strings are declared as string?,
 * marking them as allowed to be null.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class HelpdeskWorkflowMissingEmailCheck : BaseEntity
    {
        #region Properties

        public virtual int CustomerI3D { get; set; }

        public virtual int? ContractI3D { get; set; }

        public virtual int? TimeSpanInHours { get; set; }

        public virtual DateTime LastReceived { get; set; }

        public virtual bool IsActive { get; set; }

        public virtual string? FromEmail { get; set; }

        public virtual string? Subject { get; set; }

        #endregion
    }
}
