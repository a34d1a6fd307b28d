/*
 * Links a participant to a telemarketing campaign by id; ParticipantKind gives its kind, and
 * ParticipantI3D may be null.
 */
using Bradefen.Interfaces.Sales.Marketing;

namespace Bradefen.Data.Entities.Sales.Marketing
{
    public class TelemarketingParticipant : BaseEntity
    {
        public virtual int TelemarketingI3D { get; set; }
        public virtual int? ParticipantI3D { get; set; }

        public virtual TelemarketingParticipantKind ParticipantKind { get; set; }
    }
}
