/*
 * A named grid that UserGridColumn rows reference as their parent.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.GUI
{
    [DataContract]
    public class UserGrid : BaseEntity
    {
        public string Name { get; set; }
    }
}
