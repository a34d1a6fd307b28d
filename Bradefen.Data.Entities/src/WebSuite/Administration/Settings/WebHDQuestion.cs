/*
 * Holds a question text with optional customer id and origin and a nullable Standard flag. Its
 * properties are not virtual.
 */
namespace Bradefen.Data.Entities.WebSuite.Administration.Settings
{
    public class WebHDQuestion : DBEntity
    {
        public int? CustomerI3D { get; set; }
        public string Text { get; set; }
        public bool? Standard { get; set; }
        public int? CustomerOrigin { get; set; }
    }
}
