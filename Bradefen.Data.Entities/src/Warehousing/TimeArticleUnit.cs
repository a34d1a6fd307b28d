/*
 * Holds a multiplier, a description and a second count for one article's time unit.
 */
namespace Bradefen.Data.Entities.Warehousing
{
    public class TimeArticleUnit
    {
        public TimeArticleUnit()
        {
        }

        public int ArticleI3D { get; set; }

        public decimal Multiplier { get; set; }

        public string Description { get; set; }

        public int Secondcount { get; set; }
    }
}
