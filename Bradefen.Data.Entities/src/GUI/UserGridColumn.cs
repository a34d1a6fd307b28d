/*
 * Defines one column of a UserGrid, with a direct reference to the grid, its names, width, default
 * flag and position by SequenceNumber.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.GUI
{
    [DataContract]
    public class UserGridColumn : BaseEntity
    {
        public UserGrid UserGrid { get; set; }
        public string Name { get; set; }
        public string TagName { get; set; }
        public int Width { get; set; }
        public bool IsDefaultColumn { get; set; }
        public int SequenceNumber { get; set; }
    }
}
