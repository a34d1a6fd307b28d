/*
 * Holds one global setting as a name, a string value and a description.
 */
namespace Bradefen.Data.Entities.WebSuite.Administration.Settings
{
    public class WebSettingsGlobal : DBEntity
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
    }
}
