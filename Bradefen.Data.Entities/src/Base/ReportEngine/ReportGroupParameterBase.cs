/*
 * Named value with a short name, attached to a report group by ReportGroupI3D. ToString shows
 * Name, which is null until set.
 */
namespace Bradefen.Data.Entities.Base.ReportEngine
{
    public class ReportGroupParameterBase : Bradefen.Data.Entities.ReportEngine.Base.ReportBase
    {
        public virtual string Name { get; set; }
        public virtual string ShortName { get; set; }
        public virtual string Value { get; set; }
        public virtual int ReportGroupI3D { get; set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
