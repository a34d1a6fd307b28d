/*
 * Carries only a signature, as raw bytes, together with the helpdesk timer it belongs to.
 */
namespace Bradefen.Data.Entities.CustomerArea.Support
{
    public class HelpdeskTimerSignatureCompact : BaseEntity
    {
        public virtual int HelpdeskTimerI3D { get; set; }

        public virtual byte[] Signature { get; set; }
    }
}
