/*
 * Maps a property value, looked up by category name and property name, to the text in
 * PropertyValueMap.
 */
namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler
{
    public class CrawlerScanPropertyValueMapping : PersistedEntity
    {
        public virtual int I3D { get; set; }
        public virtual string CategoryName { get; set; }
        public virtual string PropertyName { get; set; }
        public virtual string PropertyValue { get; set; }
        public virtual string PropertyValueMap { get; set; }
    }
}
