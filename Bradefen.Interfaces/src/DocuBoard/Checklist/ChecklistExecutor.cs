/*
 * Names who carries out a checklist; Unknown is the zero default and has no description.
 */
namespace Bradefen.Interfaces.DocuBoard.Checklist
{
    public enum ChecklistExecutor
    {
        Unknown = 0,
        [System.ComponentModel.Description("Intern")] Personal = 1,
        [System.ComponentModel.Description("Partner")] Partner = 2
    }
}
