/*
 * Lists the tests a documentation page variable condition can apply, covering text, comparison,
 * date-range and empty checks. IsExactly is 0 and the rest follow implicitly, 1 to 21, ending with
 * IsNotNullOrWhiteSpace, so reordering members changes stored values.
 */
namespace Bradefen.Interfaces.DocuBoard.Documentation
{
    public enum DocumentationPageVariableConditionType
    {
        IsExactly = 0,
        Contains,
        StartsWith,
        EndsWith,
        SmallerThan,
        SmallerOrEquals,
        GreaterThan,
        GreaterOrEquals,
        Equals,
        NotEquals,
        IsNotExactly,
        DoesNotContain,
        Before,
        After,
        LastXDays,
        NextXDays,
        LastXHours,
        NextXHours,
        OlderThanXDays,
        OlderThanXHours,
        IsNullOrWhiteSpace,
        IsNotNullOrWhiteSpace
    }
}
