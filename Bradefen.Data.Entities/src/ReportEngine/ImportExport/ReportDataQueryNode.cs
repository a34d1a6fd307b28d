/*
 * Flat query record for report import and export, built from either a ReportDataQuery or a
 * ReportDataQueryDTO. Both constructors copy the id, name and statement, and turn the parent query
 * object into its id.
 */
using TaldaLia.Bradefen.WebServices.Entities.BradefenReportEngine;

namespace Bradefen.Data.Entities.ReportEngine.ImportExport
{
    public class ReportDataQueryNode
    {
        public virtual int I3D { get; set; }
        public virtual string Name { get; set; }
        public virtual string Statement { get; set; }
        public virtual int? SuperQueryI3D { get; set; }

        public ReportDataQueryNode()
        {
        }

        public ReportDataQueryNode(ReportDataQuery query)
        {
            I3D = query.I3D;
            Name = query.Name;
            Statement = query.Statement;
            // A query whose SuperQuery has I3D 7 gives SuperQueryI3D 7, and with no SuperQuery the
            // id is set to null.
            if (query.SuperQuery != null)
            {
                SuperQueryI3D = query.SuperQuery.I3D;
            }
            else
            {
                SuperQueryI3D = null;
            }
        }

        public ReportDataQueryNode(ReportDataQueryDTO query)
        {
            I3D = query.I3D;
            Name = query.Name;
            Statement = query.Statement;
            if (query.SuperQuery != null)
            {
                SuperQueryI3D = query.SuperQuery.I3D;
            }
            else
            {
                SuperQueryI3D = null;
            }
        }
    }
}
