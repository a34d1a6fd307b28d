/*
 * Persistent entity holding a single check error message text in ErrorMessage.
 */
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Data.Entities.RMMMonitoring.ErrorHandling;

public class BlacklistedMonCheckErrorMessage : BaseEntity
{
    public virtual string ErrorMessage { get; set; }
}
