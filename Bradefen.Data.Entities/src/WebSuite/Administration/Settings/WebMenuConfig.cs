/*
 * Configures one web menu entry: position, caption, target, image path and a WebMenuConfigGroup.
 * It also carries a standard-module flag and number, and the nullable switches MShow and
 * BlockShow.
 */
namespace Bradefen.Data.Entities.WebSuite.Administration.Settings
{
    public class WebMenuConfig : DBEntity
    {
        public int Position { get; set; }
        public string Caption { get; set; }
        public string Target { get; set; }
        public string ImagePath { get; set; }
        public WebMenuConfigGroup GroupName { get; set; }
        public bool IsStandardModule { get; set; }
        public int? StandardNumber { get; set; }
        public bool? MShow { get; set; }
        public bool? BlockShow { get; set; }
    }
}
