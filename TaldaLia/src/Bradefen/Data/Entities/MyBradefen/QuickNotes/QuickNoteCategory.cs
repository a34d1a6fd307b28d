/*
 * Quick note categories: Helpdesk is 0 and the default, Note is 1.
 */
namespace Bradefen.Data.Entities.MyBradefen.QuickNotes
{
	public enum QuickNoteCategory
	{
		Helpdesk = 0,
		Note = 1
	}
}
