/*
 * Filter for quick notes by active state, employee, current user and an optional category from the
 * quick note entities.
 */
using Bradefen.Data.Entities.MyBradefen.QuickNotes;

namespace Bradefen.BusinessLogic.MyBradefen.QuickNotes
{
    public class QuickNoteFilter
    {
        public bool OnlyActive { get; set; }
        public int? EmployeeI3D { get; set; }
        public bool OnlyCurrentUser { get; set; }
        public QuickNoteCategory? Category { get; set; }
    }
}
