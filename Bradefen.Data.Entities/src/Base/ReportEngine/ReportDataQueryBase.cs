/*
 * A named query statement for reports that may point to a parent query through SuperQueryI3D. Its
 * copy constructor takes the name, statement and parent link, and ToString shows the name.
 */
namespace Bradefen.Data.Entities.Base.ReportEngine
{
    public class ReportDataQueryBase : Bradefen.Data.Entities.ReportEngine.Base.ReportBase, Bradefen.Data.Entities.ReportEngine.Interaces.INamedEntity
    {
        public virtual string Name { get; set; }

        public virtual string Statement { get; set; }

        /// <summary>
        /// Null means there is no parent query, which is how ReportDataQueryNode fills it when
        /// SuperQuery is missing.
        /// </summary>
        public virtual int? SuperQueryI3D { get; set; }

        public ReportDataQueryBase()
        {
            Name = string.Empty;
            Statement = string.Empty;
        }

        public ReportDataQueryBase(ReportDataQueryBase queryBase)
        {
            Name = queryBase.Name;
            Statement = queryBase.Statement;
            SuperQueryI3D = queryBase.SuperQueryI3D;
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
