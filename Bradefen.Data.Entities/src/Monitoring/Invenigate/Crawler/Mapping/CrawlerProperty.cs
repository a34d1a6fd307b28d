/*
 * Plain property item with the same number, name, value and type fields as CrawlerScanProperties,
 * but without a category or base class.
 */
using System.Xml.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Invenigate.Crawler.Mapping
{
    public class CrawlerProperty
    {
        public virtual int I3D { get; set; }
        public virtual int Number { get; set; }
        public virtual string PropertyName { get; set; }
        public virtual string PropertyValue { get; set; }
        public virtual string Type { get; set; }
    }
}
