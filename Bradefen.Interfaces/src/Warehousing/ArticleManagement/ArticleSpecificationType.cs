/*
 * Specification value kinds with explicit values 1, 2, 3 and 7.
 */
namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    public enum ArticleSpecificationType
    {
        Text = 1,
        Integer = 2,
        DecimalNumber = 3,
        Media = 7
    }
}
