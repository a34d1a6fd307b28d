using System.Collections.Generic;

namespace Bradefen.Data.Entities.Domain
{
    /// <summary>
    /// The login name of a user of the product and the devices assigned to that user.
    /// </summary>
    public class BradefenUserMapping : BaseEntity
    {
        public virtual string LoginName { get; set; }
        public virtual IList<int> AssignedDeviceI3Ds { get; set; }
    }
}
